using Osoby;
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
            Assert.Equal("Pan Jan Kowalski", string.Format("Pan {0:f}", s));
        }
    }
}
