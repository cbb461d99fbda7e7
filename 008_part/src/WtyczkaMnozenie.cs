/*
 * Implements IMojPlugin with a fixed menu label and a RobCos method that multiplies its two
 * doubles.
 */
using PluginInterfejs;

namespace Wtyczki2
{
    [MojAtrybut("Anna Nowak", "Wtyczka umożliwia mnożenie dwóch liczb rzeczywistych")]
    public class WtyczkaMnozenie : IMojPlugin
    {
        public string Menu
        {
            get { return "Monoży dwie liczby"; }
        }

        /// <summary>
        /// Plain double multiplication: overflow gives infinity instead of throwing, and 2.5 times
        /// 4 gives 10.
        /// </summary>
        public double RobCos(double x, double y)
        {
            return x * y;
        }

    }
}
