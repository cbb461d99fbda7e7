using System;

namespace RozszerzenieTypuDouble
{
    class Program
    {
        static void Main(string[] args)
        {
            double x = 10;

            Console.WriteLine("{0} do potęgi drugiej: {1}", x, x.PotegaCalkowita(2));
            // The literal must be 10.0, since the extension binds only to a double receiver.
            Console.WriteLine("{0} do potęgi minus drugiej: {1}", 10, 10.0.PotegaCalkowita(-2));

            Console.ReadKey();
        }
    }
}
