/*
 * Implements the kitchen interface; each call creates a new Italian dish from a fixed argument.
 */
namespace Fabryki
{
    // KONKRETNA FABRYKA: Włoska — wszystkie dania „włoskie"
    public class KuchniaWloska : IKuchnia
    {
        public Produkty.SniadanieBase PrzygotujSniadanie()
        {
            // The m suffix makes this a decimal literal.
            return new Produkty.SniadanieWloskie(15m);
        }

        public Produkty.ObiadBase PrzygotujObiad()
        {
            return new Produkty.ObiadWloski(300);
        }

        public Produkty.KolacjaBase PrzygotujKolacje()
        {
            return new Produkty.KolacjaWloska(1200);
        }
    }
}
