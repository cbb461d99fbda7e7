/*
 * Shows the kitchen menu until a valid choice is typed, and builds the kitchen factory matching
 * that number.
 */
using System;

namespace Klient
{
    static class Menu
    {
        public static Fabryki.IKuchnia Utworz(int i)
        {
            // Stays null for any number other than 1 or 2.
            Fabryki.IKuchnia kuchnia = null;
            switch (i)
            {
                case 1:
                    kuchnia = new Fabryki.KuchniaWloska();
                    break;
                case 2:
                    kuchnia = new DodatkoweProdukty.KuchniaDiete();
                    break;
            }
            return kuchnia;
        }

        public static int Wyswietl()
        {
            Console.Clear();
            Console.WriteLine("\n\n\n\n");
            Console.WriteLine("\t\t1 - Kuchnia włoska\n");
            Console.WriteLine("\t\t2 - Kuchnia dla osób pragnących schudnąć\n");
            Console.WriteLine("\t\t0 - Koniec");
            int wybor;
            // The outer loop rejects parsed integers outside 0 to 2, such as 3 or -1, and reads
            // another line without redrawing the menu.
            do
            {
                while (!Int32.TryParse(Console.ReadLine(), out wybor)) ;
            }
            while (0 > wybor || wybor > 2);
            return wybor;
        } 
    }
}
