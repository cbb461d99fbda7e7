/*
 * Console car-lot program that loads owners and cars from two binary files, or starts with empty
 * lists if either file is missing. It then loops over a keyboard menu: add a car with its owner,
 * list the cars, save both lists back in binary, or export only the cars to XML, until K is
 * pressed. Both lists are static and shared by every method. Wczytaj runs first, so the other
 * methods find the lists already created. On load, Samochod.PoprzedniWlasciciele is pointed at the
 * same owner list.
 */
using KomisBiblioteka;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Komis
{
    class Program
    {
        /// <summary>
        /// Every car added or loaded lives here; it is written to Samochody.dat and Oferta.xml.
        /// </summary>
        static List<Samochod> samochody;
        /// <summary>
        /// Owner records, kept as a separate list and written to Osoby.dat.
        /// </summary>
        static List<Osoba> wlasciciele;
        static void Menu()
        {
            Console.WriteLine("\n\n\n\n\n");
            Console.WriteLine("\t\tA - Dodaj samochód\n");
            Console.WriteLine("\t\tB - Wypisz wszystkie samochody\n");
            Console.WriteLine("\t\tS - Zapisz do pliku\n");
            Console.WriteLine("\t\tX - Zapis do pliku XML\n");
            Console.WriteLine("\t\tK - Koniec\n");
        }

        static void DodajSamochod()
        {
            Console.Write("Podaj markę samochodu: ");
            string marka = Console.ReadLine();
            Console.Write("Podaj producenta samochodu: ");
            string producent = Console.ReadLine();
            Console.Write("Podaj cenę zakupu: ");
            decimal cenaZakupu;
            while (!decimal.TryParse(Console.ReadLine(), out cenaZakupu)) ;
            Console.Write("Podaj ceną sprzedaży: ");
            decimal cenaSprzedazy;
            while (!decimal.TryParse(Console.ReadLine(), out cenaSprzedazy)) ;
            Console.Write("Podaj rok produkcji: ");
            int rokProdukcji;
            while (!int.TryParse(Console.ReadLine(), out rokProdukcji)) ;

            Console.Write("Podaj imię właściciela: ");
            string imie = Console.ReadLine();
            Console.Write("Podaj nazwisko właściciela: ");
            string nazwisko = Console.ReadLine();
            Console.Write("Podaj telefon właściciela: ");
            string telefon = Console.ReadLine();
            // A new Osoba is created for every car, so entering the same person twice gives two
            // separate entries in wlasciciele.
            Osoba osoba = new Osoba() { Imie = imie, Nazwisko = nazwisko, NumerTelefonu = telefon };
            wlasciciele.Add(osoba);
            Samochod samochod = new Samochod() { CenaSprzedazy = cenaSprzedazy, CenaZakupu = cenaZakupu, Marka = marka, PoprzedniWlasciciel = osoba, Producent = producent, RokProdukcji = rokProdukcji };
            samochody.Add(samochod);
        }

        static void WyswietlSamochody()
        {
            int i = 1;
            foreach (Samochod item in samochody)
            {
                Console.WriteLine("{0}\t{1}, {2}, {3}, {4:C}, {5:C}", i, item.Producent, item.Marka, item.RokProdukcji, item.CenaZakupu, item.CenaSprzedazy);
                Console.WriteLine("\t{0} {1}, {2}", item.PoprzedniWlasciciel.Imie, item.PoprzedniWlasciciel.Nazwisko, item.PoprzedniWlasciciel.NumerTelefonu);
                // Pauses after every 12 cars. For example, with 25 cars it waits after cars 12 and
                // 24, then once more at the end.
                if (i % 12 == 0)
                    Console.ReadKey(true);
                i++;
            }
            Console.ReadKey(true);
        }

        static void Main(string[] args)
        {
            Wczytaj();
            char znak;
            do
            {
                Menu();
                // ReadKey(true) does not echo the key. Any unlisted key falls to default and the
                // menu is printed again.
                znak = Console.ReadKey(true).KeyChar;
                switch (znak)
                {
                    case 'a':
                    case 'A':
                        DodajSamochod();
                        break;
                    case 'b':
                    case 'B':
                        WyswietlSamochody();
                        break;
                    case 's':
                    case 'S':
                        Zapisz();
                        break;
                    case 'X':
                    case 'x':
                        ZapiszDoXml();
                        break;
                    default:
                        break;
                }
            } while (znak != 'k' && znak != 'K');

        }

        static void Wczytaj()
        {
            // If either file is missing, both lists start empty, even when the other file exists.
            if (!File.Exists("Osoby.dat") || !File.Exists("Samochody.dat"))//sprawdza czy plik istnieje
            {
                wlasciciele = new List<Osoba>();
                samochody = new List<Samochod>();
                // Links the car class to the same list object that DodajSamochod adds owners to.
                Samochod.PoprzedniWlasciciele = wlasciciele;
                return;//jeżeli nie ma pliku to tworzy nową listę z wszystkimi właśicielami
            }
            FileStream fs = null;
            BinaryFormatter formatter = new BinaryFormatter(); //wczytuje wszystkich wlascicieli
            try
            {
                fs = new FileStream("Osoby.dat", FileMode.Open);
                wlasciciele = (List<Osoba>)formatter.Deserialize(fs);
                // The shared owner link is set before the car file is read.
                Samochod.PoprzedniWlasciciele = wlasciciele;
                // The first stream is closed here because finally only closes the stream last
                // assigned to fs.
                fs.Close();
                fs = new FileStream("Samochody.dat", FileMode.Open);
                samochody = (List<Samochod>)formatter.Deserialize(fs);
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        static void Zapisz()
        {
            FileStream fs = null;
            BinaryFormatter formatter = new BinaryFormatter();
            try
            {
                // FileMode.Create overwrites any earlier file, so each save replaces the previous
                // data entirely.
                fs = new FileStream("Osoby.dat", FileMode.Create);
                formatter.Serialize(fs, wlasciciele);
                fs.Close();
                fs = new FileStream("Samochody.dat", FileMode.Create);
                formatter.Serialize(fs, samochody);
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        static void ZapiszDoXml()
        {
            // Only the car list is passed to the serializer; the separate owner list is not
            // written to this file.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(List<Samochod>));
            using (var stream = new FileStream("Oferta.xml", FileMode.Create))
            {
                serializer.Serialize(stream, samochody);
            }
        }
    }
}
