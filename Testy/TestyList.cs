/*
 * Tests for three singly linked lists: order after head and tail insertion, removal down to empty
 * and reuse afterwards, enumeration from the head, and the CoDrugi sequence of every second
 * element.
 */
using System;
using System.Linq;
using Listy;
using MojaLista;
using Xunit;

namespace Testy
{
    public class TestyList
    {
        [Fact]
        public void ListaJednokierunkowaZachowujeKolejnoscGlowyIOgona()
        {
            ListaJednokierunkowa<string> lista = new ListaJednokierunkowa<string>();
            lista.DodajDoOgona("b");
            lista.DodajDoGlowy("a");
            lista.DodajDoOgona("c");
            // Trace: tail b gives b, head a gives a b, tail c gives a b c.
            Assert.Equal(new[] { "a", "b", "c" }, lista.ZamienNaTablice());
            Assert.Equal("a", lista.UsunZPoczatku());
            Assert.Equal("b", lista.UsunZPoczatku());
            // After two removals only c is left, so adding at the tail must still link after c.
            lista.DodajDoOgona("d");
            Assert.Equal(new[] { "c", "d" }, lista.ZamienNaTablice());
            Assert.Equal("c", lista.UsunZPoczatku());
            Assert.Equal("d", lista.UsunZPoczatku());
            Assert.True(lista.czyPusta());
            Assert.Empty(lista.ZamienNaTablice());
            // Removing from an empty list throws a plain Exception, and Assert.Throws needs that
            // exact type.
            Exception wyjatek = Assert.Throws<Exception>(() => lista.UsunZPoczatku());
            Assert.Equal("Nie można usunąć węzła z pustej listy", wyjatek.Message);
            // Adding to a list that was emptied must work again, so the list's head and tail are
            // usable after the last removal.
            lista.DodajDoGlowy("e");
            Assert.Equal(new[] { "e" }, lista.ZamienNaTablice());
        }

        [Fact]
        public void ListaJednokierunkowa1WyliczaOdGlowy()
        {
            ListaJednokierunkowa1<int> lista = new ListaJednokierunkowa1<int>();
            for (int i = 3; i >= 1; i--)
                lista.DodajDoGlowy(i);
            Assert.Equal(new[] { 1, 2, 3 }, lista.ToArray());
        }

        [Fact]
        public void CoDrugiDajeDrugiCzwartyDlaNieparzystejIParzystejLiczby()
        {
            ListaJednokierunkowa2<int> lista = new ListaJednokierunkowa2<int>();
            for (int i = 5; i >= 1; i--)
                lista.DodajDoGlowy(i);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, lista.ToArray());
            Assert.Equal(new[] { 2, 4 }, lista.CoDrugi.ToArray());
            lista.DodajDoGlowy(0);
            // With 0 in front the list is 0 to 5, and its second, fourth and sixth elements are 1,
            // 3 and 5.
            Assert.Equal(new[] { 1, 3, 5 }, lista.CoDrugi.ToArray());
        }
    }
}
