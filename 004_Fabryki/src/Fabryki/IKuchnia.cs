namespace Fabryki
{
    // ABSTRAKCYJNA FABRYKA: interfejs tworzący całe rodziny produktów
    public interface IKuchnia
    {
        Produkty.SniadanieBase PrzygotujSniadanie();
        Produkty.ObiadBase PrzygotujObiad();
        Produkty.KolacjaBase PrzygotujKolacje();
    }
}
