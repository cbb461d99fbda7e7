/*
 * Builds a student from console input, prints all its data, lets the user change it, prints again
 * and waits for a key.
 */
using System;
using Studenci;

namespace StudentNetApp
{
    class Program
    {
        static void Main(string[] args)
        {
            Student student = StudentDlaKonsoli.UtworzStudenta();
            student.WypiszWszystkieInformacje();
            student.ZmienDaneStudenta();
            student.WypiszWszystkieInformacje();
            Console.ReadKey();
        }
    }
}
