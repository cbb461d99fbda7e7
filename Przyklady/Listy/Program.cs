/*
 * Shows three singly linked list classes. The first is filled at both ends, loses its front
 * element and is printed as an array. The other two are filled by prepending 5 down to 1, so each
 * holds 1 to 5, and they are printed by enumeration.
 */
using System;
using Listy;
using MojaLista;

namespace PrzykladListy
{
    class Program
    {
        static void Main(string[] args)
        {
            ListaJednokierunkowa<string> lista = new ListaJednokierunkowa<string>();
            lista.DodajDoGlowy("drugi");
            lista.DodajDoGlowy("pierwszy");
            lista.DodajDoOgona("trzeci");
            lista.DodajDoOgona("czwarty");
            // After the four additions the order is pierwszy, drugi, trzeci, czwarty, so pierwszy
            // is removed.
            Console.WriteLine("Usunięty z początku: {0}", lista.UsunZPoczatku());
            Console.WriteLine("Lista: {0}", string.Join(", ", lista.ZamienNaTablice()));
            Console.WriteLine("Czy pusta: {0}", lista.czyPusta());

            ListaJednokierunkowa1<int> lista1 = new ListaJednokierunkowa1<int>();
            ListaJednokierunkowa2<int> lista2 = new ListaJednokierunkowa2<int>();
            for (int i = 5; i >= 1; i--)
            {
                lista1.DodajDoGlowy(i);
                lista2.DodajDoGlowy(i);
            }
            Console.Write("ListaJednokierunkowa1:");
            foreach (int x in lista1)
                Console.Write(" {0}", x);
            Console.WriteLine();
            Console.WriteLine("ListaJednokierunkowa2: {0}", string.Join(" ", lista2));
            // For 1 2 3 4 5 this prints 2 4: the second, fourth and so on.
            Console.WriteLine("Co drugi: {0}", string.Join(" ", lista2.CoDrugi));
        }
    }
}
