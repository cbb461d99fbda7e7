/*
 * Checks that the multiplication plugin, used through IMojPlugin, reports its menu text,
 * multiplies 3 by 4 to give 12, and carries MojAtrybut with author and description read by
 * reflection.
 */
using System.Reflection;
using PluginInterfejs;
using Wtyczki2;
using Xunit;

namespace Testy
{
    public class TestyWtyczki
    {
        [Fact]
        public void WtyczkaMnozyIPodajeAutora()
        {
            IMojPlugin wtyczka = new WtyczkaMnozenie();
            Assert.Equal("Monoży dwie liczby", wtyczka.Menu);
            Assert.Equal(12.0, wtyczka.RobCos(3, 4));
            MojAtrybutAttribute atrybut = wtyczka.GetType().GetCustomAttribute<MojAtrybutAttribute>();
            Assert.Equal("Anna Nowak", atrybut.Autor);
            Assert.Equal("Wtyczka umożliwia mnożenie dwóch liczb rzeczywistych", atrybut.Opis);
        }
    }
}
