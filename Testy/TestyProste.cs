/*
 * Small independent tests of selection sort, area unit conversion, integer powers, complex
 * addition, and the star and planet classes.
 */
using System;
using LiczbyZespolone;
using ObiektyAstronomiczne;
using RozszerzenieTypuDouble;
using Sortowanie;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Testy
{
    public class TestyProste
    {
        [Fact]
        public void SortowaniePrzezWybieranieUkladaNapisyILiczby()
        {
            string[] zwierzeta = { "lew", "antylopa", "żyrafa", "wilk", "tygrys" };
            int[] tablica = { 5, 45, 21, 3, 23, 34, 66, 55 };
            // The arrays are sorted in place, so the same array objects are checked afterwards.
            MetodySortujace.SortowaniePrzezWybieranie(zwierzeta);
            MetodySortujace.SortowaniePrzezWybieranie(tablica);
            Assert.Equal(new[] { "antylopa", "lew", "tygrys", "wilk", "żyrafa" }, zwierzeta);
            Assert.Equal(new[] { 3, 5, 21, 23, 34, 45, 55, 66 }, tablica);
        }

        [Fact]
        public void CzterystaArowToCzteryHektary()
        {
            // Setting the value in ares drives the other units: 400 ares is 4 hectares and 40000
            // square metres.
            PolePowierzchni.PolePowierzchni K = default(PolePowierzchni.PolePowierzchni);
            K.Ar = 400.0;
            Assert.Equal(4.0, K.Hektar);
            Assert.Equal(40000.0, K.MetrKwadratowy);
        }

        [Fact]
        public void PotegaCalkowitaDlaDodatniegoIUjemnegoWykladnika()
        {
            Assert.Equal(100.0, 10.0.PotegaCalkowita(2));
            // A negative exponent gives the reciprocal: 10 to the power -2 is 1/100.
            Assert.Equal(0.01, 10.0.PotegaCalkowita(-2));
        }

        [Fact]
        public void DodanieLiczbyRzeczywistejDoZespolonej()
        {
            // The -2.0 is converted implicitly to (-2, 0), so (10, 12) + (-2, 0) gives (8, 12).
            Zespolona b = new Zespolona(10, 12) + (-2.0);
            Assert.Equal(8.0, b.Re);
            Assert.Equal(12.0, b.Im);
            double d = 20;
            // d + 30 is ordinary double addition giving 50, and only that result is converted to
            // (50, 0).
            Zespolona one = d + 30;
            Assert.Equal(50.0, one.Re);
            Assert.Equal(0.0, one.Im);
        }

        [Fact]
        public void GwiazdaIPlanetaOpisujaSie()
        {
            Gwiazda s = new Gwiazda("Słońce", 1.9889E30, "Nasz gwiazda ...", Gwiazda.KlasyGwiazd.G, 2);
            Assert.StartsWith("Gwiazda Słońce jest klasy G2 i ma masę ", s.ZwrocInformacje());
            // The detailed description is called here through the base type CialoNiebieskie.
            Assert.EndsWith("Informacje dodatkowe:\n Nasz gwiazda ... ", ((CialoNiebieskie)s).ZwrocInformacjeSzczegolowa());
            Planeta z = new Planeta("Ziemia", 5.9736E24, "Nasza planeta ...", 365.25696F, 24.0F);
            Assert.StartsWith("Planeta Ziemia okrąża Słońce w ", z.ZwrocInformacjeSzczegolowa());
        }

        [Fact]
        public void PodklasaGwiazdySpozaJedenDoDziewieciuJestOdrzucona()
        {
            // Subclass 12 is outside 1 to 9, so the constructor throws the exception type nested
            // in Gwiazda.
            var wyjatek = Assert.Throws<Gwiazda.ZlaPodklasaGwiazdyException>(
                () => new Gwiazda("Dla testu", 2.0E30, "Stworzona do testu", Gwiazda.KlasyGwiazd.B, 12));
            Assert.Equal("Każda klasa ma tylko 9 podklas.", wyjatek.Message);
        }
    }
}
