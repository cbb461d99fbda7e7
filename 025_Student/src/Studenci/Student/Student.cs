/*
 * Gives each student an index number one higher than the last one issued, and keeps that counter
 * in a binary file in the working directory so numbering continues across runs. The static
 * constructor loads the counter once, before the first student is created. Each instance
 * constructor increments it and overwrites the file with the new value.
 */
using System.IO;

namespace Studenci
{
    public class Student
    {
        // numer na indeks
        private const string NAZWAPLIKU = "numer.dat";
        /// <summary>
        /// Copied from the shared counter once, in the constructor, and never changed afterwards.
        /// </summary>
        private readonly int numerIndeksu;
        private static int ostatniNumerIndeksu;
        private string imie;
        private string nazwisko;

        #region properties
        public string Imie
        {
            get { return imie; }
            set { imie = value; }
        }

        public string Nazwisko
        {
            get { return nazwisko; }
            set { nazwisko = value; }
        }
        #endregion

        public int NumerIndeksu
        {
            get { return numerIndeksu; }
        }

        public Student(string imie, string nazwisko)
        {
            this.Imie = imie;
            this.Nazwisko = nazwisko;
            // The counter is incremented before it is assigned, so with no saved file the first
            // student gets 1.
            ostatniNumerIndeksu++;
            numerIndeksu = ostatniNumerIndeksu;

            BinaryWriter plik = null;
            try
            {
                // FileMode.Create truncates the file, so it holds only the latest counter as a
                // single Int32.
                plik = new BinaryWriter(File.Open(NAZWAPLIKU, FileMode.Create));
                plik.Write(ostatniNumerIndeksu);
            }
            finally
            {
                if (plik != null) plik.Close();
            }
        }

        // konstruktor statyczny
        static Student()
        {
            if (File.Exists(NAZWAPLIKU))
            {
                BinaryReader plik = null;
                try
                {
                    plik = new BinaryReader(File.Open(NAZWAPLIKU, FileMode.Open));
                    ostatniNumerIndeksu = plik.ReadInt32();
                }
                finally
                {
                    if (plik != null) plik.Close();
                }
            }
            else
            {
                // With no saved file, numbering starts from zero.
                ostatniNumerIndeksu = 0;
            }
        }
    }
}
