/*
 * Adds an index number to Osoba and renders first and last name in bold, followed by that number.
 */
using DoHtmla;

namespace Osoby
{
    public class Student : Osoba, IHtml
    {
        public string NumerIndeksu { get; set; }

        public string DoHtmla()
        {
            return string.Format("<b>{0} {1}</b> {2}", Imie, Nazwisko, NumerIndeksu);
        }
    }
}
