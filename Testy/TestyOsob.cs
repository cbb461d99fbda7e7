/*
 * Checks Osoba formatting through string.Format specifiers, and that among Osoba, Student and
 * Samochod only Student implements IHtml.
 */
using DoHtmla;
using Osoby;
using Samochody;
using Xunit;

namespace Testy
{
    public class TestyOsob
    {
        [Fact]
        public void OsobaFormatowanaZwykleIWPostaciPelnej()
        {
            Osoba s = new Osoba { Imie = "Jan", Nazwisko = "Kowalski", RokUrodzenia = 1989 };
            Assert.Equal("Pan Jan Kowalski", string.Format("Pan {0}", s));
            Assert.Equal("Pan Jan Kowalski, rok urodzenia 1989", string.Format("Pan {0:p}", s));
            Assert.Equal("Pan Jan Kowalski, rok urodzenia 1989", string.Format("Pan {0:P}", s));
            // "f" is neither p nor P, so it gives the short form.
            Assert.Equal("Pan Jan Kowalski", string.Format("Pan {0:f}", s));
        }

        [Fact]
        public void DoHtmlaTylkoDlaStudentaPozostaleToString()
        {
            object osoba = new Osoba() { Imie = "Jan", Nazwisko = "Kowalski", RokUrodzenia = 1990 };
            object student = new Student() { Imie = "Paweł", Nazwisko = "Nowak", RokUrodzenia = 1988, NumerIndeksu = "1234" };
            object samochod = new Samochod() { Producent = "Opel", Marka = "Astra" };
            // The HTML form puts the name and surname in bold, followed by the index number.
            Assert.Equal("<b>Paweł Nowak</b> 1234", ((IHtml)student).DoHtmla());
            // Neither class implements IHtml, so both are shown through their own ToString
            // overrides below.
            Assert.False(osoba is IHtml);
            Assert.False(samochod is IHtml);
            Assert.Equal("Jan Kowalski", osoba.ToString());
            Assert.Equal("Opel Astra", samochod.ToString());
        }
    }
}
