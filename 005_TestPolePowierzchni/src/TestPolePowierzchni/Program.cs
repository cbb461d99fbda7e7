/*
 * Sets the Ar value of a PolePowierzchni, prints its Hektar value, then waits for a key.
 */
using System;

namespace TestPolePowierzchni
{
    class Program
    {
        static void Main(string[] args)
        {
            PolePowierzchni.PolePowierzchni K = default(PolePowierzchni.PolePowierzchni);
            K.Ar = 400.0;
            Console.WriteLine("Kargul posiada pole o powierzchni {0} ha.", K.Hektar);
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
