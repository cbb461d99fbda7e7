/*
 * Tests for the car dealership classes: binary save and load of owners and cars with links between
 * them restored, rejection of data with an unknown or repeated owner id, console entry of a car
 * that skips invalid numbers, and XML export. Owners are saved apart from cars, and on load the
 * owner list has to be in Samochod.PoprzedniWlasciciele before the cars are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using KomisBiblioteka;
using Xunit;

#pragma warning disable SYSLIB0011

namespace Testy
{
    public class TestyKomisu
    {
        /// <summary>
        /// Two owners and two cars, where the first car belongs to the second person and the second
        /// car to the first; the owners also come back through the out parameter so they can be
        /// saved separately.
        /// </summary>
        static List<Samochod> Samochody(out List<Osoba> wlasciciele)
        {
            Osoba jan = new Osoba() { Imie = "Jan", Nazwisko = "Kowalski", NumerTelefonu = "111" };
            Osoba anna = new Osoba() { Imie = "Anna", Nazwisko = "Nowak", NumerTelefonu = "222" };
            wlasciciele = new List<Osoba> { jan, anna };
            return new List<Samochod>
            {
                new Samochod() { Marka = "Astra", Producent = "Opel", RokProdukcji = 2005, CenaZakupu = 9000m, CenaSprzedazy = 11000m, PoprzedniWlasciciel = anna },
                new Samochod() { Marka = "Fiesta", Producent = "Ford", RokProdukcji = 2010, CenaZakupu = 15000m, CenaSprzedazy = 18000m, PoprzedniWlasciciel = jan }
            };
        }

        // jak przy ponownym uruchomieniu Komisu: licznik osób zaczyna od 1
        static void NoweUruchomienie()
        {
            // The private static counter is found by name and set with a null target because it is
            // static; renaming the field would make GetField return null and this line throw.
            typeof(Osoba).GetField("nrOsoby", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 1);
        }

        static MemoryStream Zapisz(object lista)
        {
            MemoryStream plik = new MemoryStream();
            new BinaryFormatter().Serialize(plik, lista);
            // Rewinds the stream so Deserialize reads from the start rather than from the end left
            // by Serialize.
            plik.Position = 0;
            return plik;
        }

        [Fact]
        public void ZapisIOdczytBinarnyZachowujeWlascicieli()
        {
            List<Osoba> wlasciciele;
            List<Samochod> samochody = Samochody(out wlasciciele);
            MemoryStream osobyDat = Zapisz(wlasciciele), samochodyDat = Zapisz(samochody);

            NoweUruchomienie();
            BinaryFormatter formatter = new BinaryFormatter();
            // Owners are loaded and published first because loading a car looks its owner up in
            // this list; the Same checks below show the cars point at these very instances, not
            // copies.
            Samochod.PoprzedniWlasciciele = (List<Osoba>)formatter.Deserialize(osobyDat);
            List<Samochod> wczytane = (List<Samochod>)formatter.Deserialize(samochodyDat);

            Assert.Equal("Astra", wczytane[0].Marka);
            Assert.Equal(11000m, wczytane[0].CenaSprzedazy);
            Assert.Same(Samochod.PoprzedniWlasciciele[1], wczytane[0].PoprzedniWlasciciel);
            Assert.Same(Samochod.PoprzedniWlasciciele[0], wczytane[1].PoprzedniWlasciciel);
            Assert.Equal("Nowak", wczytane[0].PoprzedniWlasciciel.Nazwisko);
            // After loading, a new person still gets an id above the loaded ones, even though the
            // counter was reset to 1.
            Assert.True(new Osoba().IdOsoby > Samochod.PoprzedniWlasciciele[1].IdOsoby);
        }

        [Fact]
        public void OdczytBezWlascicielaLubZPowtorzonymIdJestOdrzucony()
        {
            List<Osoba> wlasciciele;
            MemoryStream samochodyDat = Zapisz(Samochody(out wlasciciele)), osobyDat = Zapisz(wlasciciele);
            BinaryFormatter formatter = new BinaryFormatter();
            // With an empty owner list the saved cars cannot find their owners, and the owners
            // read next carry ids that the test expects to be rejected as repeated.
            Samochod.PoprzedniWlasciciele = new List<Osoba>();
            Exception brakWlasciciela = Record.Exception(() => formatter.Deserialize(samochodyDat));
            // GetBaseException reaches the innermost exception, so the message check holds whether
            // or not the formatter wraps the error.
            Assert.Equal("Nie ma właściciela o podanym id", brakWlasciciela.GetBaseException().Message);
            Exception powtorzoneId = Record.Exception(() => formatter.Deserialize(osobyDat));
            Assert.Equal("Id osoby musi być wartością unikalną!!!", powtorzoneId.GetBaseException().Message);
        }

        [Fact]
        public void DodanieSamochoduPomijaBlednaCeneIRok()
        {
            // The console program's type is looked up by assembly-qualified name, and its private
            // static lists are replaced so that DodajSamochod writes into a list the test can
            // inspect.
            Type program = Type.GetType("Komis.Program, Komis");
            List<Samochod> samochody = new List<Samochod>();
            program.GetField("samochody", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, samochody);
            program.GetField("wlasciciele", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new List<Osoba>());
            // Input trace: "abc" is refused as purchase price and 9000 accepted, an empty line is
            // refused as sale price and 11000 accepted, "2005r" is refused as year and 2005
            // accepted, then the owner's name, surname and phone follow.
            TestyKonsoli.Konsola("Astra\nOpel\nabc\n9000\n\n11000\n2005r\n2005\nJan\nKowalski\n111\n");
            program.GetMethod("DodajSamochod", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal(9000m, samochody[0].CenaZakupu);
            Assert.Equal(11000m, samochody[0].CenaSprzedazy);
            Assert.Equal(2005, samochody[0].RokProdukcji);
            Assert.Equal("Kowalski", samochody[0].PoprzedniWlasciciel.Nazwisko);
        }

        [Fact]
        public void EksportDoXmlZawieraSamochodyIWlascicieli()
        {
            List<Osoba> wlasciciele;
            StringWriter xml = new StringWriter();
            // XmlSerializer writes the owner as a nested element inside each car, not as an id.
            new XmlSerializer(typeof(List<Samochod>)).Serialize(xml, Samochody(out wlasciciele));
            // Removing carriage returns lets the expected fragments, with their newline and
            // indentation, match on any platform.
            string oferta = xml.ToString().Replace("\r", "");
            Assert.Contains("<Samochod>\n    <Marka>Astra</Marka>\n    <Producent>Opel</Producent>", oferta);
            Assert.Contains("<PoprzedniWlasciciel>\n      <Imie>Anna</Imie>\n      <Nazwisko>Nowak</Nazwisko>", oferta);
        }
    }
}
