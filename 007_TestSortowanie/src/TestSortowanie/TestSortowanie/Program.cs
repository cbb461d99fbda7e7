/*
 * Passes a string array and an int array to MetodySortujace.SortowaniePrzezWybieranie, then prints
 * both; any reordering that method makes shows in the printout.
 */
using System;
using Sortowanie;

namespace TestSortowanie
{
    class Program
    {
        public static void Wypisz<T>(T[] tab)
        {
            foreach (T t in tab)
            {
                // Every element, including the last, is followed by ", ".
                Console.Write("{0}, ", t.ToString());
            }
            Console.WriteLine();
        }
        static void Main(string[] args)
        {
            string[] zwierzeta = { "lew", "antylopa", "żyrafa", "wilk", "tygrys" };
            int[] tablica = { 5, 45, 21, 3, 23, 34, 66, 55 };

            MetodySortujace.SortowaniePrzezWybieranie(zwierzeta);
            MetodySortujace.SortowaniePrzezWybieranie(tablica);

            Wypisz(zwierzeta);
            Wypisz(tablica);
            
            // Waits for a key press before the program exits.
            Console.ReadKey();
        }
    }
}
