/*
 * Models celestial bodies as a base class holding name, mass and description, with planet and star
 * subclasses that add orbital and rotation periods or a spectral class and subclass. Each class
 * builds its text with string.Format. The subclasses hide the base text methods rather than
 * override them, so the text produced depends on the type the call is made through. Star
 * construction rejects subclasses outside 1 to 9 with a dedicated argument exception.
 */
using System;
namespace ObiektyAstronomiczne
{
    public class CialoNiebieskie
    {
        protected string nazwa;
        protected double masa;
        protected string opis;
        /// <param name="masa"> w [kg]</param>
        public CialoNiebieskie(string nazwa, double masa, string opis)
        {
            this.nazwa = nazwa;
            this.masa = masa;
            this.opis = opis;
        }
        public string ZwrocInformacje()
        {
            return string.Format("Ciało niebieskie {0} ma masę {1}", nazwa, masa);
        }
        /// <summary>
        /// Because the header methods are not virtual, this calls the base ZwrocInformacje even for
        /// a Gwiazda, which does not repeat this method.
        /// </summary>
        public string ZwrocInformacjeSzczegolowa()
        {
            return string.Format("{0}\nInformacje dodatkowe:\n {1} ", ZwrocInformacje(), opis);
        }
    }

    public class Planeta : CialoNiebieskie
    {
        public const double MASAZIEMI = 5.9736E+24;
        protected float rok;
        protected float dzien;

        public int IloscMasZiemi 
        { 
            get
            {
                // The integer cast truncates toward zero: 1.2E+25 kg gives about 2.01, so 2, and
                // any body lighter than Earth gives 0.
                return (int)(masa / Planeta.MASAZIEMI);
            }
        }

        public Planeta(string nazwa, double masa, string opis, float rok, float dzien)
            : base(nazwa, masa, opis)
        {
            this.dzien = dzien;
            this.rok = rok;
        }

        public string ZwrocInformacje()
        {
            // Placeholders are out of argument order: {2} is rok in days, {3} is dzien in hours,
            // {1} is masa.
            return string.Format("Planeta {0} okrąża Słońce w {2} dni  " +
                                 "i wykonuje obrót wokól własnej osi w {3} godz. oraz ma masę {1}",
                                 nazwa, masa, rok, dzien);
                
        }
        /// <summary>
        /// Repeated here so the detailed text begins with the planet header instead of the base
        /// one.
        /// </summary>
        public string ZwrocInformacjeSzczegolowa()
        {
            return string.Format("{0}\nInformacje dodatkowe:\n {1} ", ZwrocInformacje(), opis);
        }

    }
    public class Gwiazda : CialoNiebieskie
    {
        public enum KlasyGwiazd { O, B, A, F, G, K, M, R, N, S };

        public class ZlaPodklasaGwiazdyException : System.ArgumentException
        {
            public ZlaPodklasaGwiazdyException()
                : base("Każda klasa ma tylko 9 podklas.")
            {
            }
        }
        public const double MASASLONCA = 1.9889E+30;

        byte podklasaGwiazdy;
        private KlasyGwiazd klasaGwiazdy;
        protected KlasyGwiazd KlasaGwiazdy
        {
            get
            {
                return klasaGwiazdy;
            }
            set
            {
                this.klasaGwiazdy = value;
            }
        }

        protected byte PodklasaGwiazdy 
        {
            get
            {
                return podklasaGwiazdy;
            }
            set
            {
                // Only 1 to 9 is accepted, so 0 or 10 and above throws
                // ZlaPodklasaGwiazdyException.
                if(value >=1 && value <= 9)
                    podklasaGwiazdy = value;
                else
                    throw new ZlaPodklasaGwiazdyException();
            }
        }

        public int IloscMasSlonca
        {
            get
            {
                // Truncates like IloscMasZiemi, so a star lighter than the Sun reports 0.
                return (int)(masa / Gwiazda.MASASLONCA);
            }
        }

        public Gwiazda(string nazwa, double masa, string opis, KlasyGwiazd klasa, byte podklasa)
            :base(nazwa, masa, opis)
        {
            this.KlasaGwiazdy = klasa;
            // Checks the same range as the property setter before assigning, so an out-of-range
            // podklasa stops construction with that exception.
            if (podklasa >= 1 && podklasa <= 9)
                this.PodklasaGwiazdy = podklasa;
            else
                throw new ZlaPodklasaGwiazdyException();
        }
        public string ZwrocInformacje()
        {
            // Class and subclass print side by side, so G and 2 give G2.
            return string.Format("Gwiazda {0} jest klasy {2}{3} i ma masę {1}", nazwa, masa, KlasaGwiazdy, PodklasaGwiazdy);
            
        }
    }
}
