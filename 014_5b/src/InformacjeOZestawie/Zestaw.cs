/*
 * Writes a plain-text report on an assembly to a StreamWriter, in Polish, using reflection.
 * SporzadzRaport writes a heading and hands each type in the assembly to InformacjeOTypie. That
 * method prints the type's basic traits and then calls, in a fixed order, the helpers for
 * interfaces, constructors, fields, methods and events. Constructors and methods both pass through
 * ArgumentyMetody for their parameter lists. Every section is written only when its array is
 * non-empty, and the caller owns the writer, which is never flushed or closed here.
 */
using System;
using System.Reflection;
using System.IO;
namespace InformacjeOZestawie
{
    public static class Zestaw
    {
        public static void SporzadzRaport(Assembly asm, StreamWriter sw)
        {
            // The "\n" inside the format string adds a blank line after the heading, on top of the
            // line break WriteLine adds itself.
            sw.WriteLine("***Informacje o zestawie {0}***\n", asm.FullName);
            //raport na temat zestawu
            sw.WriteLine("Powyższy zestaw zawiera następujące typy:");
            // If any type in the assembly cannot be loaded, GetTypes throws
            // ReflectionTypeLoadException, and nothing is written after the heading line.
            Type[] typy = asm.GetTypes();//tablica typów

            //...dla kazdego typu z tablicy:
            foreach (Type typ in typy)
            {
                // Each type produces one block that ends with the dashed line written at the end
                // of InformacjeOTypie, so blocks appear in the order GetTypes returns them.
                InformacjeOTypie(typ, sw);
            }
        }

        /// <summary>
        /// Metoda informuje czy dany typ jest klasa
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void InformacjeOTypie(Type typ, StreamWriter sw)
        {
            // Name is the short name without the namespace, so the namespace gets its own line; a
            // nested type reports the namespace of its enclosing type.
            sw.WriteLine(" - {0}", typ.Name);
            sw.WriteLine("   zdefiniowany jest w przestrzeni nazw: {0}", typ.Namespace);
            // BaseType is null for interfaces and for System.Object, and those types print an
            // empty value instead of throwing.
            sw.WriteLine("   typ bazowy: {0}", typ.BaseType != null ? typ.BaseType.FullName : "");
            sw.WriteLine("   czy typ jest typem publicznm: {0}", typ.IsPublic);
            sw.WriteLine("   czy typ jest typem zagnieżdżonym: {0}", typ.IsNested);
            sw.WriteLine("   czy typ jest typem ogólnym: {0}", typ.IsGenericType);

                //sprawdz czy typ jest klasa
            if (typ.IsClass)
            {
                // Write, not WriteLine, keeps the abstract and sealed words on the same line; the
                // WriteLine below ends that line. A static class is both abstract and sealed, so
                // it gets both words.
                sw.Write("   typ jest klasą ");
                    //sprawdz czy klasa jest abstrak, zamknięta
                if (typ.IsAbstract) sw.Write("   abstrakcyjną ");
                // Structs and interfaces fail IsClass, so they never reach this branch; the two
                // checks below label them.
                if (typ.IsSealed) sw.Write("   zamkniętą ");
                sw.WriteLine();
            }

            //sprawdz czy typ jest interfejsem
            if (typ.IsInterface)
            {
                sw.WriteLine("   typ jest interfejsem");
            }

            //sprawdz czy typ jest typem bezpośrednim
            if (typ.IsValueType)
            {
                sw.WriteLine("   typ jest typem bezpośrednim");
            }

            //wywolanie kolejnych metod
            ZaimplementowaneInterfejsy(typ, sw);
            ListaKonstruktorow(typ, sw);
            ZmienneSkladowe(typ, sw);
            MetodySkladowe(typ, sw);
            Zdarzenia(typ, sw);
            sw.WriteLine("-------------------------------------------------------");
        }
        /// <summary>
        /// Metoda wyswietla zaimplementowane interfejsy
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void ZaimplementowaneInterfejsy(Type typ, StreamWriter sw)
        {
            //pobierz interfejsy zaimplementowane przez typ
            Type[] iface = typ.GetInterfaces();
            // GetInterfaces returns an empty array when the type implements nothing, so this check
            // is what suppresses the heading in that case.
            if (iface != null && iface.Length > 0)
            {
                sw.WriteLine("   typ implementuje następujące interfejsy:");
                foreach (Type i in iface)
                    sw.WriteLine("     - {0}", i.FullName);
            }
        }
        /// <summary>
        /// Metoda pobiera listę konstruktorów
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void ListaKonstruktorow(Type typ, StreamWriter sw)
        {
            //pobierz listę konstruktorów
            ConstructorInfo[] cnstr = typ.GetConstructors(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // The flags include Static, so a type's static constructor is listed as well and shows
            // the name .cctor, next to .ctor for instance constructors.
            if (cnstr != null && cnstr.Length > 0)
            {
                sw.WriteLine("   typ zwiera następujące konstruktory:");
                foreach (ConstructorInfo ci in cnstr)
                {
                    //sprawdz rodzaj dostepnosci
                    if (ci.IsPrivate) sw.Write("     - private");
                    // Each member has exactly one access level, so at most one prefix prints; a
                    // private protected member matches none of these checks and gets no prefix at
                    // all.
                    if (ci.IsPublic) sw.Write("     - public");
                    if (ci.IsFamily) sw.Write("     - protected");
                    if (ci.IsAssembly) sw.Write("     - internal");
                    if (ci.IsFamilyOrAssembly) sw.Write("     - internal protected");
                    if (ci.IsStatic) sw.Write(" static ");
                    sw.WriteLine(" {0} ", ci.Name);
                    ArgumentyMetody(ci, sw);//wyswietl argumenty
                }
            }
        }
        /// <summary>
        /// Metoda tworzy listę z zmiennymi składowymi
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void ZmienneSkladowe(Type typ, StreamWriter sw)
        {
            // Without DeclaredOnly, inherited public and protected fields are listed too, but
            // private fields of base types are not.
            FieldInfo[] fds = typ.GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (fds != null && fds.Length > 0)
            {
                sw.WriteLine("   typ zwiera następujące pola:");
                foreach (FieldInfo fi in fds)
                {
                    if (fi.IsPrivate)
                        sw.Write("     - private");
                    if (fi.IsPublic)
                        sw.Write("     - public");
                    if (fi.IsFamily)
                        sw.Write("     - protected");
                    if (fi.IsAssembly)
                        sw.Write("     - internal");
                    if (fi.IsFamilyOrAssembly)
                        sw.Write("     - internal protected");
                    if (fi.IsLiteral)
                        sw.Write(" const, wartość: {0} ", fi.GetValue(null));
                    if (fi.IsInitOnly)
                        sw.Write(" readonly ");
                    if (fi.IsStatic)
                        sw.Write(" static ");
                    sw.WriteLine(" {0} {1};", fi.FieldType.FullName, fi.Name);
                }
            }
        }
        /// <summary>
        /// Metoda pobiera informacje o metodach
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void MetodySkladowe(Type typ, StreamWriter sw)
        {
            // The list includes compiler-made property and event accessors such as get_ and add_
            // methods, and, for classes, the inherited methods of System.Object.
            MethodInfo[] mi = typ.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (mi != null && mi.Length > 0)
            {
                sw.WriteLine("   typ zwiera następujące metody:");
                foreach (MethodInfo i in mi)
                {
                    //informacje o rodzaju dostepnosci metody, itp
                    if (i.IsPrivate) sw.Write("     - private");
                    if (i.IsPublic) sw.Write("     - public");
                    if (i.IsFamily) sw.Write("     - protected");
                    if (i.IsAssembly) sw.Write("     - internal");
                    if (i.IsFamilyOrAssembly) sw.Write("     - internal protected");
                    if (i.IsStatic) sw.Write(" static ");
                    if (i.IsAbstract) sw.Write(" abstract ");
                    // A C# method that implements an interface member but is not declared virtual
                    // is still virtual and final in metadata, so it prints as both sealed and
                    // virtual.
                    if (i.IsFinal) sw.Write(" sealed ");
                    if (i.IsVirtual) sw.Write(" virtual ");
                    // ReturnType is formatted through its ToString, so a method with no result
                    // shows System.Void.
                    sw.WriteLine(" {0} typ zwracany: {1}", i.Name, i.ReturnType);
                    ArgumentyMetody(i, sw);
                }
            }
        }
        /// <summary>
        /// Metoda wyswietla liste przesylanych poprzez metody argumentow
        /// </summary>
        /// <param name="mi">deklaracja metody z informacjami</param>
        /// <param name="sw"></param>
        public static void ArgumentyMetody(MethodBase mi, StreamWriter sw)
        {
            // The parameter is typed as MethodBase so that constructors and methods both share
            // this listing; a method with no parameters writes nothing.
            ParameterInfo[] param = mi.GetParameters();
            if (param != null && param.Length > 0)
            {
                sw.WriteLine("       Do metody przesyłane są następujące argumenty:");
                foreach (ParameterInfo pi in param)
                    sw.WriteLine("       - typ: {0}, nazwa: {1}", pi.ParameterType.FullName, pi.Name);

            }
        }
        /// <summary>
        /// Metoda wyswietla informacje o zdarzeniach
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="sw"></param>
        public static void Zdarzenia(Type typ, StreamWriter sw)
        {
            // pobierz informacje o zdarzeniach
            EventInfo[] events = typ.GetEvents(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (events != null && events.Length > 0)
            {
                sw.WriteLine("   typ zawiera następujące zdarzenia:");
                foreach (EventInfo i in events)
                {
                    // EventHandlerType is the delegate type of the event, for example
                    // System.EventHandler.
                    sw.WriteLine("     - {0} {1}", i.EventHandlerType.FullName, i.Name);
                }
            }
        }
    }//koniec Zestaw
}
