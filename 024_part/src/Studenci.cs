/*
 * Keeps students in a fixed array that can be addressed either by position or by index-number
 * text, and wraps one student for console input and output. ListaStudentow keeps the array handed
 * to its params parameter, so writes through either indexer replace slots in that same array.
 * Student stores its index number as text and derives a numeric form from it. StudentDlaKonsoli
 * builds a Student from console prompts or wraps an existing one, then edits and prints it.
 */
using System;

namespace Studenci
{
    public class ListaStudentow
    {
        Student[] listaStudentow;
        string Nazwa { set; get; }

        public ListaStudentow(string nazwa, params Student[] lista)
        {
            this.Nazwa = nazwa;
            listaStudentow = lista;
        }

        /// <summary>
        /// Positional access relies on the array's own bounds check, so an out-of-range n throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Student this[int n]
        {
            get
            {
                return listaStudentow[n];
            }
            set
            {
                listaStudentow[n] = value;
            }
        }

        /// <summary>
        /// Scans linearly for an exact text match; with duplicates only the first match is read or
        /// replaced.
        /// </summary>
        public Student this[string nrIndeksu]
        {
            get
            {
                for (int i = 0; i < listaStudentow.Length; i++)
                    if (nrIndeksu == listaStudentow[i].NumerIndeksuTekst)
                        return listaStudentow[i];

                // A missing index number yields null here, while the setter below throws instead.
                return null;

            }
            set
            {
                for (int i = 0; i < listaStudentow.Length; i++)
                    if (nrIndeksu == listaStudentow[i].NumerIndeksuTekst)
                    {
                        listaStudentow[i] = value;
                        return;
                    }

                throw new ArgumentOutOfRangeException("Nie ma studenta o podanym indeksie na liście");
            }

        }

    }


    public class Student
    {
        readonly string numerIndeksu;
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public int NumerIndeksu
        {
            get
            {
                // A trailing non-digit is dropped before parsing, e.g. "12345a" gives 12345 and
                // "12345" gives 12345; empty text throws when reading the last character.
                if (Char.IsDigit(numerIndeksu[numerIndeksu.Length - 1]))
                    return int.Parse(numerIndeksu);
                else
                    return int.Parse(numerIndeksu.Substring(0, numerIndeksu.Length - 1));

            }
        }

        public string NumerIndeksuTekst
        {
            get
            {
                return numerIndeksu;
            }


        }

        /// <summary>
        /// The number becomes plain decimal text, so students built this way never carry a letter
        /// suffix.
        /// </summary>
        public Student(string imie, string nazwisko, int numerIndeksu)
            : this(imie, nazwisko, numerIndeksu.ToString())
        { }

        public Student(string imie, string nazwisko, string numerIndeksu)
        {
            Imie = imie;
            Nazwisko = nazwisko;
            this.numerIndeksu = numerIndeksu;
        }


    }

    public class StudentDlaKonsoli
    {
        Student student;

        public StudentDlaKonsoli()
        {
            Console.Write("Podaj nazwisko: ");
            string nazwisko = Console.ReadLine();
            Console.Write("Podaj imię: ");
            string imie = Console.ReadLine();
            Console.Write("Podaj numer indeksu: ");
            // Non-numeric input throws FormatException before any Student is created.
            int nrIndeksu = int.Parse(Console.ReadLine());
            student = new Student(imie, nazwisko, nrIndeksu);
        }

        public StudentDlaKonsoli(Student s)
        {
            if (s == null) throw new ArgumentException("Argument nie moż być null");
            student = s;
        }

        public Student Student
        {
            get
            {
                return student;
            }
        }

        public void ZmienImie()
        {
            Console.Write("Podaj imię: ");
            student.Imie = Console.ReadLine();
        }

        public void ZmienNazwisko()
        {
            Console.Write("Podaj nazwisko: ");
            student.Nazwisko = Console.ReadLine();
        }

        public void WypiszStudenta()
        {
            // Prints the numeric form, so a letter suffix stored in the text is not shown.
            Console.WriteLine("Pan(i) {0} {1} numer indeksu {2}", student.Imie, student.Nazwisko, student.NumerIndeksu);
        }
    }
}
