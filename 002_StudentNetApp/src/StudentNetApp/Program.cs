using System;
using Studenci;

namespace StudentNetApp
{
    class Program
    {
        static void Main(string[] args)
        {
            Student student = StudentDlaKonsoli.UtworzStudenta();
            student.WypiszWszystkieIformacje();
            student.ZmienDaneStudenta();
            student.WypiszWszystkieIformacje();
            Console.ReadKey();
        }
    }
}
