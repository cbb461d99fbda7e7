/*
 * Builds three sample objects and writes each as an item of an HTML unordered list in test.html in
 * the working directory, then reports completion and waits for a key. Objects implementing IHtml
 * supply their own markup through DoHtmla, and any other object is written via ToString.
 */
using System;
using Samochody;
using Osoby;
using System.IO;
using DoHtmla;

namespace Test
{
    class Program
    {
        private static void UtworzDokumentHtml(Object[] tab)
        {
            // Starting at null lets the finally block skip Close when the StreamWriter constructor
            // throws.
            StreamWriter Plik = null;
            try
            {
                Plik = new StreamWriter("test.html");
                Plik.WriteLine("<html><head></head><body><ul>");
                foreach (var Obj in tab)
                {
                    Plik.Write("<li>");
                    // A failed as-cast yields null instead of throwing, which selects the ToString
                    // branch.
                    IHtml Html = Obj as IHtml;
                    if (Html != null)
                    {
                        Plik.Write(Html.DoHtmla());
                    }
                    else
                    {
                        Plik.Write(Obj.ToString());
                    }
                    Plik.WriteLine("</li>");
                }
                Plik.Write("</ul></body></html>");
            }
            finally
            {
                if (Plik != null)
                    Plik.Close();
            }
        }

        static void Main(string[] args)
        {
            Osoba Osoba = new Osoba() 
            { 
                Imie = "Jan", 
                Nazwisko = "Kowalski", 
                RokUrodzenia = 1990
            };
            Student Student = new Student() 
            { 
                Imie = "Paweł", 
                Nazwisko = "Nowak", 
                RokUrodzenia = 1988, 
                NumerIndeksu = "1234"
            };
            Samochod Samochod = new Samochod() { Producent = "Opel", Marka = "Astra" };

            Object[] tab = new Object[] {Osoba, Student, Samochod};
            UtworzDokumentHtml(tab);
            Console.WriteLine("Dokument html został utworzony.");
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
