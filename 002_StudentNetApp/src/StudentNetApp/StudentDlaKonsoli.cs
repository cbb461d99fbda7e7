/*
 * Console extension methods that prompt for a surname and then a first name to create or update a
 * Student, and print its details on one line.
 */
namespace Studenci
{
    using System;

    public static class StudentDlaKonsoli
    {
        public static Student UtworzStudenta()
        {
            Console.Write("Podaj nazwisko: ");
            string nazwisko = Console.ReadLine();
            Console.Write("Podaj imię: ");
            string imie = Console.ReadLine();
            // The surname is typed first, but the constructor takes the first name first.
            return new Student(imie, nazwisko);
        }

        public static void ZmienNazwisko(this Student s)
        {
            Console.Write("Podaj nazwisko: ");
            s.Nazwisko = Console.ReadLine();
        }

        public static void ZmienImie(this Student s)
        {
            Console.Write("Podaj imie: ");
            s.Imie = Console.ReadLine();
        }

        public static void ZmienDaneStudenta(this Student s)
        {
            // Keeps the same surname-then-first-name prompt order as UtworzStudenta.
            s.ZmienNazwisko();
            s.ZmienImie();
        }

        public static void WypiszWszystkieInformacje(this Student s)
        {
            // Prints the first name, then the surname, then the index number.
            Console.WriteLine("Pan(i) {0} {1} numer indeksu {2}", s.Imie, s.Nazwisko, s.NumerIndeksu);
        }
    }
}
