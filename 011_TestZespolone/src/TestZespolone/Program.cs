/*
 * Builds Zespolona values from doubles through its operators and conversion, prints one result's
 * Re and Im, then waits for a key.
 */
using LiczbyZespolone;
using System;

namespace TestZespolone
{
    class Program
    {
        static void Main(string[] args)
        {
            Zespolona a = new Zespolona(10, 12);
            Zespolona b = a + (-2.0);
            Console.WriteLine("{0} {1}", b.Re, b.Im);
            double d = 20;
            // The double addition gives 20 + 30 = 50, and then 50 converts to Zespolona
            // implicitly.
            Zespolona c = d + 30;
            Console.ReadKey();
        }
    }
}
