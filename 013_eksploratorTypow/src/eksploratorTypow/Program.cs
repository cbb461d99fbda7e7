/*
 * Loads the assembly at the path in the first argument and has Zestaw.SporzadzRaport write a
 * report on it into the file named by the second argument. Missing arguments or a missing input
 * file are reported on the console instead.
 */
using System;
using System.IO;
using System.Reflection;
using InformacjeOZestawie;

namespace eksploratorTypow
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Program nalezy wywołać:");
                Console.WriteLine("EksploratorTypow <nazwa zestawu do badania> <nazwa pliku z raportem>");
                Console.ReadKey();
            }
            else if (!File.Exists(args[0]))
            {
                Console.WriteLine("Podany zestaw do badania nie istnieje!!!");
                Console.ReadKey();
            }
            else
            {
                StreamWriter plik = null;
                try
                {
                    // Loading before the writer is created means a failed load leaves no report
                    // file behind.
                    Assembly zestaw = Assembly.LoadFrom(args[0]);
                    plik = new StreamWriter(args[1]);
                    Zestaw.SporzadzRaport(zestaw, plik);
                    Console.WriteLine("Raport został sporządzony!!!");
                }
                catch (IOException wyjatek)
                {
                    // Only IOException is caught; other exceptions propagate once finally closes
                    // the writer.
                    Console.WriteLine("Uwaga wyjątek!!!\n{0}", wyjatek.Message);
                }
                finally
                {
                    if(plik !=null)
                        plik.Close();
                }
                Console.ReadKey();
            }
        }
    }
}
