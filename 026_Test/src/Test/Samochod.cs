/*
 * Car whose ToString joins Producent and Marka with a single space.
 */
namespace Samochody
{
    public class Samochod
    {
        public string Producent { get; set; }
        public string Marka { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}", Producent, Marka);
        }
    }
}
