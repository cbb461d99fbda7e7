/*
 * Console-driven tests: Konsola swaps Console input and output for in-memory text, and the tests
 * use it for the logging console wrapper, the console student editor and the student list
 * indexers. The extern alias picks which referenced assembly supplies the Studenci namespace here,
 * apart from the plain Studenci used in TestyStudentNetApp.
 */
extern alias Studenci024;

using System;
using System.IO;
using RozszerzeniaKonsoli;
using Studenci024::Studenci;
using Xunit;

namespace Testy
{
    public class TestyKonsoli
    {
        /// <summary>
        /// Console redirection is process-wide, which is one reason parallel test runs are disabled
        /// for the whole assembly; the returned writer collects everything written until the next
        /// redirect.
        /// </summary>
        public static StringWriter Konsola(string wejscie)
        {
            StringWriter wyjscie = new StringWriter();
            Console.SetOut(wyjscie);
            Console.SetIn(new StringReader(wejscie));
            return wyjscie;
        }

        [Fact]
        public void RozszerzonaKonsolaZapisujeWszystkoAWpisaneMiedzyKrzyzykami()
        {
            string plik = Path.GetTempFileName();
            StringWriter wyjscie = Konsola("Jan\nKowalski\n");
            using (RozszerzonaKonsola rk = new RozszerzonaKonsola(plik))
            {
                rk.WriteLine("Witamy w programie");
                rk.Write("Podaj imie: ");
                string imie = rk.ReadLine();
                rk.WriteLine("Czesc {0} {1}", imie, rk.ReadLine());
            }
            // The screen shows only what the program writes, since typed input is not echoed,
            // while the file also logs each line read wrapped in ###: the first is appended to the
            // prompt line and the second stands on its own line.
            Assert.Equal("Witamy w programie\nPodaj imie: Czesc Jan Kowalski\n", wyjscie.ToString().Replace("\r", ""));
            Assert.Equal(new[] { "Witamy w programie", "Podaj imie: ###Jan###", "###Kowalski###", "Czesc Jan Kowalski" },
                File.ReadAllLines(plik));
        }

        [Fact]
        public void StudentDlaKonsoliCzytaNazwiskoImieINumerIZmieniaDane()
        {
            StringWriter wyjscie = Konsola("Kowalski\nJan\n1234\nAnna\nNowak\n");
            StudentDlaKonsoli ss = new StudentDlaKonsoli();
            ss.WypiszStudenta();
            ss.ZmienImie();
            ss.ZmienNazwisko();
            Assert.Contains("Pan(i) Jan Kowalski numer indeksu 1234", wyjscie.ToString());
            Assert.Equal("Anna", ss.Student.Imie);
            Assert.Equal("Nowak", ss.Student.Nazwisko);
            // A null argument to the constructor is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new StudentDlaKonsoli(null));
        }

        [Fact]
        public void ListaStudentowSzukaIZastepujePoNumerzeIndeksu()
        {
            ListaStudentow lista = new ListaStudentow("Lista stypendystów",
                new Student("Jan", "Kowalski", "1111"), new Student("Jacek", "Wiśniewski", "2222"), new Student("Anna", "Nowak", "3333a"));
            Assert.Equal("Jan", lista["1111"].Imie);
            Assert.Null(lista["9999"]);
            // The key "3333a" finds the third student, whose NumerIndeksu reads as 3333.
            Assert.Equal(3333, lista["3333a"].NumerIndeksu);
            lista["2222"] = new Student("Joanna", "Maj", "4444");
            Assert.Equal(4444, lista[1].NumerIndeksu);
            // Once "2222" has been replaced it no longer exists, so assigning to that key throws
            // instead of adding a new entry.
            Assert.Throws<ArgumentOutOfRangeException>(() => lista["2222"] = new Student("Ewa", "Lis", "5555"));
        }
    }
}
