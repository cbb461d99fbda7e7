/*
 * Attribute a plugin class can carry so the host prints its author and description.
 */
using System;

namespace PluginInterfejs
{
    public class MojAtrybutAttribute : Attribute
    {
        public string Autor { get; }
        public string Opis { get; }

        public MojAtrybutAttribute(string autor, string opis)
        {
            Autor = autor;
            Opis = opis;
        }
    }
}
