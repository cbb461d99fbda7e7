/*
 * Runs a greeting dialogue through a RozszerzonaKonsola given the file name zapis.txt, asking for
 * a first and last name and echoing both back.
 */
using System;
using RozszerzeniaKonsoli;

namespace TestKonsoliRozszerzonej
{
    class Program
    {
        static void Main(string[] args)
        {
            using (RozszerzonaKonsola rk=new RozszerzonaKonsola("zapis.txt"))
            {
                rk.WriteLine("Witamy w programie");
                rk.Write("Podaj imie: ");
                string imie = rk.ReadLine();
                rk.Write("Podaj nazwisko: ");
                string nazwisko = rk.ReadLine();
                rk.WriteLine("Czesc {0} {1}",imie,nazwisko);
            }
            // Runs only after the using block has disposed the console object, then waits for a
            // key.
            Console.ReadKey();
        }
    }
}
