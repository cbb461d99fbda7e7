/*
 * Describes a car owner and gives each new instance an id from a static counter that grows by one.
 * When an object is read back by serialization, its stored id is checked against that counter and
 * the counter moves past it, so objects must be read in increasing id order.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace KomisBiblioteka
{
    [Serializable]
    public class Osoba
    {
        /// <summary>
        /// Imię osoby
        /// </summary>
        public string Imie { get; set; }
        /// <summary>
        /// Nazwisko osoby
        /// </summary>
        public string Nazwisko { get; set; }
        /// <summary>
        /// NUmer telefonu wlasciciela
        /// </summary>
        public string NumerTelefonu { get; set; }
        /// <summary>
        /// Id osoby; unikalny numer wlasciciela samochodu
        /// </summary>
        public int IdOsoby {
            get
            {
                return idOsoby;
            }
        }        
        [OnDeserialized]
        private void PoDeserializacji(StreamingContext context)
        {
            if (idOsoby < Osoba.nrOsoby)
                throw new Exception("Id osoby musi być wartością unikalną!!!");
            // Example: with the counter at 4, a stored id of 6 passes the check and leaves the
            // counter at 7, so the next new Osoba gets 7.
            Osoba.nrOsoby = idOsoby + 1;            
        }              

        private int idOsoby = nrOsoby++;
        public Osoba() { }

        private static int nrOsoby = 1;
        

    }
}
