/*
 * Checks that Menu.Utworz maps 1 to the Italian kitchen and 2 to the diet kitchen, and that the
 * meals they prepare describe themselves with the expected texts.
 */
using DodatkoweProdukty;
using Fabryki;
using Klient;
using Xunit;

namespace Testy
{
    public class TestyKuchni
    {
        [Fact]
        public void MenuTworzyKuchnieWloskaIDietetyczna()
        {
            IKuchnia wloska = Menu.Utworz(1);
            IKuchnia dieta = Menu.Utworz(2);
            Assert.IsType<KuchniaWloska>(wloska);
            Assert.IsType<KuchniaDiete>(dieta);
            Assert.Equal("To jest obiad włoski o wadze 300", wloska.PrzygotujObiad().OpisObiadu());
            Assert.Equal("Mało nie znaczy tanio, cena 150", dieta.PrzygotujSniadanie().OpisSniadania());
            Assert.Equal("Zaproś przyjaciela, obiad waży 30", dieta.PrzygotujObiad().OpisObiadu());
        }
    }
}
