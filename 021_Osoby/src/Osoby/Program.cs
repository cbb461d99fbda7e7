/*
 * Prints one person record through composite formatting, bare and with p, P and f specifiers, then
 * waits for a key.
 */
using System;

namespace Osoby
{
    class Program
    {
        static void Main(string[] args)
        {
            Osoba s = new Osoba { Imie = "Jan", Nazwisko = "Kowalski", RokUrodzenia = 1989 };

            Console.WriteLine("Pan {0}", s);

            // Specifier p reaches the object only if its type implements IFormattable; otherwise
            // ToString is used.
            Console.WriteLine("Pan {0:p}", s);

            string tekst = String.Format("Pan {0}", s);
            string tekstPrzetestowany = String.Format("Pan {0:P}", s);

            Console.WriteLine(tekst);
            Console.WriteLine(tekstPrzetestowany);

            string tekstFormatowany = String.Format("Pan {0:f}", s);

            Console.ReadKey();
        }
    }
}
