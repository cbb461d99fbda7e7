/*
 * Takes an assembly path and two numbers; for each public concrete IMojPlugin type it prints Menu,
 * any MojAtrybut author and description, then RobCos(x, y).
 */
using System;
using System.Reflection;
using PluginInterfejs;

namespace Wtyczki
{
    // Przykładowy host wtyczek: ładuje podany zestaw i wywołuje każdą jego wtyczkę IMojPlugin
    class Program
    {
        static void Main(string[] args)
        {
            // With fewer than three arguments it prints usage and stops before loading anything.
            if (args.Length < 3)
            {
                Console.WriteLine("Program nalezy wywołać:");
                Console.WriteLine("Wtyczki <ścieżka do zestawu z wtyczkami> <x> <y>");
                return;
            }
            Assembly zestaw = Assembly.LoadFrom(args[0]);
            // Parsing follows the current culture; non-numeric text throws FormatException.
            double x = double.Parse(args[1]);
            double y = double.Parse(args[2]);
            foreach (Type typ in zestaw.GetExportedTypes())
            {
                // Only concrete classes can be instantiated; CreateInstance also needs a public
                // parameterless constructor.
                if (!typ.IsClass || typ.IsAbstract || !typeof(IMojPlugin).IsAssignableFrom(typ))
                    continue;
                IMojPlugin wtyczka = (IMojPlugin)Activator.CreateInstance(typ);
                Console.WriteLine(wtyczka.Menu);
                MojAtrybutAttribute atrybut = typ.GetCustomAttribute<MojAtrybutAttribute>();
                if (atrybut != null)
                    Console.WriteLine("Autor: {0}\nOpis: {1}", atrybut.Autor, atrybut.Opis);
                Console.WriteLine("Wynik: {0}", wtyczka.RobCos(x, y));
            }
        }
    }
}
