/*
 * Builds a star and a planet, prints each one's short and detailed descriptions, then constructs a
 * star with subclass 12 inside a try block, so a ZlaPodklasaGwiazdyException from that constructor
 * is printed instead of ending the program.
 */
using ObiektyAstronomiczne;
using System;

namespace TestObiektyAstronomiczne
{
    class Program
    {
        static void Main(string[] args)
        {
            Gwiazda s = new Gwiazda("Słońce", Gwiazda.MASASLONCA, "Nasz gwiazda ...", Gwiazda.KlasyGwiazd.G, 2);
            Console.WriteLine(s.ZwrocInformacje());
            Console.WriteLine(s.ZwrocInformacjeSzczegolowa());

            Planeta z = new Planeta("Ziemia", Planeta.MASAZIEMI, "Nasza planeta ...", 365.25696F, 24.0F);
            Console.WriteLine(z.ZwrocInformacje());
            Console.WriteLine(z.ZwrocInformacjeSzczegolowa());
            try
            {
                Gwiazda g = new Gwiazda("Dla testu", 2.0E30, "Stworzona do testu", Gwiazda.KlasyGwiazd.B, 12);
            }
            catch (Gwiazda.ZlaPodklasaGwiazdyException exc)
            {
                Console.WriteLine("Uwaga wyjątek: {0}", exc.Message);
            }
            // Waits for a key press so the output stays visible before the program exits.
            Console.ReadKey();
        }
    }
}
