/*
 * Checks that creating a student reads the last index number from numer.dat in the current
 * directory, uses the next one and writes it back, and that data entered on the console then
 * replaces the name and surname.
 */
using System;
using System.IO;
using Studenci;
using Xunit;

namespace Testy
{
    public class TestyStudentNetApp
    {
        [Fact]
        public void NowyStudentDostajeNumerPoZapisanymWNumerDatIZmieniaDane()
        {
            string katalog = Environment.CurrentDirectory;
            // Works in a new temporary directory so the real numer.dat is left alone; the finally
            // block restores the previous directory even if an assertion fails.
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            try
            {
                using (BinaryWriter plik = new BinaryWriter(File.Open("numer.dat", FileMode.Create)))
                    plik.Write(41);
                StringWriter wyjscie = TestyKonsoli.Konsola("Nowak\nAnna\nKowalski\nJan\n");
                Student student = StudentDlaKonsoli.UtworzStudenta();
                student.WypiszWszystkieInformacje();
                Assert.Contains("Pan(i) Anna Nowak numer indeksu 42", wyjscie.ToString());
                using (BinaryReader plik = new BinaryReader(File.Open("numer.dat", FileMode.Open)))
                    Assert.Equal(42, plik.ReadInt32());
                student.ZmienDaneStudenta();
                Assert.Equal("Kowalski", student.Nazwisko);
                Assert.Equal("Jan", student.Imie);
            }
            finally
            {
                Environment.CurrentDirectory = katalog;
            }
        }
    }
}
