/*
 * Runs the console session: Menu picks a kitchen, that factory prepares one breakfast, dinner and
 * supper, and an inner menu shows their descriptions until 4 returns to the kitchen choice, where
 * 0 ends the loop.
 */
using System;
using Produkty;
using Fabryki;
using DodatkoweProdukty;

namespace Klient
{
    class Klient
    {
        private SniadanieBase sniadanie;
        private ObiadBase obiad;
        private KolacjaBase kolacja;
        private IKuchnia kuchnia;

        public int WyswietlMenu()
        {
            Console.WriteLine("1 - Propozycja śniadania");
            Console.WriteLine("2 - Propozycja obiadu");
            Console.WriteLine("3 - Propozycja kolacji");
            Console.WriteLine("4 - Powrót do menu główne");
            // Reading repeats until a line parses as an integer, and any integer is returned, so
            // range checking is left to the caller.
            int wybor;
            while (!Int32.TryParse(Console.ReadLine(), out wybor)) ;
            return wybor;
        }

        public void Uruchom()
        {
            int wybortypu, wybordania;
            while (true)
            {
                wybortypu = Menu.Wyswietl();
                // Menu.Wyswietl only returns 0, 1 or 2, so past this check Utworz gets a value it
                // maps to a kitchen.
                if (wybortypu == 0) break;
                kuchnia = Menu.Utworz(wybortypu);
                // The meals are built once per chosen kitchen, so every view in the inner loop
                // reuses the same objects.
                sniadanie = kuchnia.PrzygotujSniadanie();
                obiad = kuchnia.PrzygotujObiad();
                kolacja = kuchnia.PrzygotujKolacje();
                do
                {
                    wybordania = WyswietlMenu();
                    Console.Clear();
                    // Numbers other than 1 to 4 match no case and just redisplay the menu.
                    switch (wybordania)
                    {
                        case 1:
                            Console.WriteLine(sniadanie.OpisSniadania());
                            Console.ReadKey();
                            break;
                        case 2:
                            Console.WriteLine(obiad.OpisObiadu());
                            Console.ReadKey();
                            break;
                        case 3:
                            Console.WriteLine(kolacja.OpisKolacji);
                            Console.ReadKey();
                            break;
                    }
                }
                while (wybordania != 4);
            }
        }
    }
}
