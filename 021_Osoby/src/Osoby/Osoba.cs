/*
 * A person that formats as name and surname, or adds the birth year in the full form; implementing
 * IFormattable makes string.Format pass the text after the colon in {0:p} as the format.
 */
using System;

namespace Osoby
{
    public class Osoba : IFormattable
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public int RokUrodzenia { get; set; }

        public override string ToString()
        {
            // A null format matches neither letter, so the plain overload gives the short form.
            return ToString(null, null);
        }

        // "p" lub "P" - postać pełna, każdy inny format - imię i nazwisko
        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (format == "p" || format == "P")
                return string.Format(formatProvider, "{0} {1}, rok urodzenia {2}", Imie, Nazwisko, RokUrodzenia);
            return string.Format(formatProvider, "{0} {1}", Imie, Nazwisko);
        }
    }
}
