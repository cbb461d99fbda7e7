/*
 * Holds an area as square metres only; the are and hectare properties convert on each read and
 * write, so all three views stay consistent.
 */
namespace PolePowierzchni
{
    public struct PolePowierzchni
    {
        private double metrKwadratowy;

        public double MetrKwadratowy
        {
            get => metrKwadratowy;
            set => metrKwadratowy = value;
        }

        public double Ar
        {
            get => MetrKwadratowy / 100.0;
            set => MetrKwadratowy = 100.0 * value;
        }

        public double Hektar
        {
            get => MetrKwadratowy / 10000.0;
            // Example: setting Hektar to 2 stores 20000, so Ar then reads 200.
            set => MetrKwadratowy = 10000.0 * value;
        }
    }
}
