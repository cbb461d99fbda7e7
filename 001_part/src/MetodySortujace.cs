/*
 * Sorts an array in place into ascending order by selection: each pass finds the smallest
 * remaining element and swaps it into the front of the unsorted part.
 */
using System;

namespace Sortowanie
{
    public static class MetodySortujace {
        public static void SortowaniePrzezWybieranie<T>(T[] tab) where T : IComparable<T>
        {
            for (int i = 0; i< tab.Length; i++)
            {
                int l_min = i;
                for (int j = i + 1; j < tab.Length; j++)
                {
                    // Strict less-than keeps the first of equal minima, so ties cause no extra
                    // swap.
                    if (tab[j].CompareTo(tab[l_min]) < 0)
                        l_min = j;
                }
                if (l_min != i)
                {
                    T SwapTemp = tab[i];
                    tab[i] = tab[l_min];
                    tab[l_min] = SwapTemp;
                }
            }
        }
    }
}
