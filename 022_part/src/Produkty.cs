/*
 * Defines three meal families, breakfast, dinner and supper, each as an abstract base that stores
 * one value from its constructor, with an Italian subclass that builds a Polish description from
 * that value. Breakfast and dinner give their description through a method, while supper gives it
 * through a read-only property.
 */
using System;
namespace Produkty
{
    public abstract class SniadanieBase
    {
        /// <summary>
        /// Set only by the constructor and read by subclasses when they format their description.
        /// </summary>
        protected  decimal cena;
        public SniadanieBase(decimal cena)
        {
            this.cena = cena;
        }
        public abstract string OpisSniadania();
    }

    public class SniadanieWloskie : SniadanieBase
    {
        public SniadanieWloskie(decimal cena) : base(cena) { }
        public override string OpisSniadania()
        {
            // The {0} placeholder uses the current culture, so a price of 12.5m shows as "12,5"
            // under a Polish culture.
            return String.Format("To jest włoskie śniadanie w cenie {0}", cena);
        }
    }

    public abstract class ObiadBase
    {
        protected double waga;
        public ObiadBase(double waga)
        {
            this.waga = waga;
        }
        public abstract string OpisObiadu();
    }

    public class ObiadWloski : ObiadBase
    {
        public ObiadWloski(double waga) : base(waga) { }
        public override string OpisObiadu()
        {
            return String.Format("To jest obiad włoski o wadze {0}", waga);
        }
    }

    public abstract class KolacjaBase
    {
        protected double iloscKalorii;

        public KolacjaBase(double iloscKalorii)
        {
            this.iloscKalorii = iloscKalorii;
        }

        /// <summary>
        /// Abstract getter-only property, so each subclass must supply the text when it is read.
        /// </summary>
        public abstract string OpisKolacji { get; }
    }

    public class KolacjaWloska : KolacjaBase
    {
        public KolacjaWloska(double iloscKalorii) : base(iloscKalorii) { }
       
        public override string OpisKolacji
        {
            get
            {
                return String.Format("To jest włoska kolacja która zawiera {0} kalorii" , iloscKalorii);
            }
        }
    }
}
