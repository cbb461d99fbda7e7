/*
 * Creates one Klient and runs its menu loop until exit.
 */
namespace Klient
{
    class Program
    {
        static void Main(string[] args)
        {
            Klient klient = new Klient();
            klient.Uruchom();
        }
    }
}
