/*
 * Immutable complex number whose only operation is component-wise addition.
 */
namespace LiczbyZespolone
{
    public class Zespolona
    {
        public double Re { get; }
        public double Im { get; }

        public Zespolona(double re, double im)
        {
            Re = re;
            Im = im;
        }

        public static Zespolona operator +(Zespolona a, Zespolona b)
        {
            return new Zespolona(a.Re + b.Re, a.Im + b.Im);
        }

        /// <summary>
        /// Lets a double stand wherever a Zespolona is expected, so 2.5 becomes (2.5, 0) and an
        /// expression such as z + 2.5 compiles.
        /// </summary>
        public static implicit operator Zespolona(double x)
        {
            return new Zespolona(x, 0);
        }
    }
}
