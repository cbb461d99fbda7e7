/*
 * Checks the reflection report on the assembly that holds Gwiazda. The report is written to a
 * temporary file through a StreamWriter and then matched against fragments for the header,
 * namespace, base type, constructors, parameters, fields, methods and a value type.
 */
using System.IO;
using InformacjeOZestawie;
using ObiektyAstronomiczne;
using Xunit;

namespace Testy
{
    public class TestyEksploratora
    {
        [Fact]
        public void RaportNazywaTypyKonstruktoryPolaIMetody()
        {
            string plik = Path.GetTempFileName();
            // The writer must be disposed before the read so that its buffered text is flushed to
            // the file.
            using (StreamWriter sw = new StreamWriter(plik))
                Zestaw.SporzadzRaport(typeof(Gwiazda).Assembly, sw);
            string raport = File.ReadAllText(plik);
            Assert.StartsWith("***Informacje o zestawie ObiektyAstronomiczne, Version=", raport);
            Assert.Contains(" - Gwiazda\n   zdefiniowany jest w przestrzeni nazw: ObiektyAstronomiczne\n"
                + "   typ bazowy: ObiektyAstronomiczne.CialoNiebieskie\n", raport);
            Assert.Contains("   typ zwiera następujące konstruktory:\n     - public .ctor \n", raport);
            Assert.Contains("       - typ: System.Byte, nazwa: podklasa\n", raport);
            Assert.Contains("     - private System.Byte podklasaGwiazdy;\n", raport);
            Assert.Contains("     - protected set_PodklasaGwiazdy typ zwracany: System.Void\n", raport);
            Assert.Contains(" - KlasyGwiazd\n", raport);
            Assert.Contains("   typ jest typem bezpośrednim\n", raport);
        }
    }
}
