/*
 * Supplies a diet set of meals: three meal classes each pass their constructor value to a base
 * class and build a description string from an inherited field. A kitchen implementing IKuchnia
 * creates them, so code that depends only on IKuchnia receives this set.
 */
namespace DodatkoweProdukty
{
    using Produkty;
    using Fabryki;

    public class SniadanieDieta : SniadanieBase
    {
        public SniadanieDieta(decimal cena)
            : base(cena)
        {
        }

        public override string OpisSniadania()
        {
            return string.Format("Mało nie znaczy tanio, cena {0}", cena);
        }
    }

    public class ObiadDieta : ObiadBase
    {
        public ObiadDieta(double waga)
            : base(waga)
        {
        }

        public override string OpisObiadu()
        {
            return string.Format("Zaproś przyjaciela, obiad waży {0}", waga);
        }
    }

    public class KolacjaDieta : KolacjaBase
    {
        public KolacjaDieta(double iloscKalorii)
            : base(iloscKalorii)
        {
        }

        public override string OpisKolacji
        {
            // Unlike the breakfast and dinner descriptions, which are methods, this override is a
            // read-only property.
            get
            {
                return string.Format("Kolacje oddaj wrogowi, ilość kalorii {0}", iloscKalorii);
            }
        }
    }

    public class KuchniaDiete : IKuchnia
    {
        public SniadanieBase PrzygotujSniadanie()
        {
            // Each call builds a new object from a fixed value, and none of the three methods
            // takes input.
            return new SniadanieDieta(150m);
        }

        public ObiadBase PrzygotujObiad()
        {
            return new ObiadDieta(30.0);
        }

        public KolacjaBase PrzygotujKolacje()
        {
            return new KolacjaDieta(12.4);
        }
    }
}
