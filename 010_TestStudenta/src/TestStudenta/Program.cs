/*
 * Exercises the console wrapper twice: first a parameterless instance, printing the wrapped
 * Student's fields after the two Zmien calls, then a wrapper around a Student built from fixed
 * values.
 */
using System;

namespace TestStudenta
{
    class Program
    {
        static void Main(string[] args)
        {
            Studenci.StudentDlaKonsoli ss = new Studenci.StudentDlaKonsoli();
            ss.WypiszStudenta();
            ss.ZmienImie();
            ss.ZmienNazwisko();
            // The wrapped Student is read back after the Zmien calls, so this line prints its
            // current fields.
            Studenci.Student tmp = ss.Student;
            Console.WriteLine("Pan(i) {0} {1} numer indeksu {2}", tmp.Imie, tmp.Nazwisko, tmp.NumerIndeksu);

            Studenci.Student student = new Studenci.Student("Jan", "Kowalski", 1234);

            Studenci.StudentDlaKonsoli studentDlaKonsoli = new Studenci.StudentDlaKonsoli(student);
            studentDlaKonsoli.WypiszStudenta();
            

            // Blocks until a key is pressed.
            Console.ReadKey();

        }
    }
}
