/*
 * Describes a car and serializes it by hand, storing the previous owner only as its id. The
 * deserializing constructor looks that id up in the static PoprzedniWlasciciele list. That list
 * must be filled with the owners before any Samochod is read back, and an id with no match ends in
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace KomisBiblioteka
{
    [Serializable]
    public class Samochod  : ISerializable
    {
        public string Marka { get; set; }
        public string Producent { get; set; }
        public int RokProdukcji { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal CenaSprzedazy { get; set; }
        /// <summary>
        /// Lista poprzednich wlascicieli
        /// </summary>
        public static List<Osoba> PoprzedniWlasciciele;
        public Osoba PoprzedniWlasciciel { get; set; }
       

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Marka", this.Marka);
            info.AddValue("Producent", this.Producent);
            info.AddValue("RokProdukcji", this.RokProdukcji);
            info.AddValue("CenaZakupu", this.CenaZakupu);
            info.AddValue("CenaSprzedazy", this.CenaSprzedazy);
            // PoprzedniWlasciciel must be set before serializing, because its IdOsoby is read
            // here.
            info.AddValue("Id", this.PoprzedniWlasciciel.IdOsoby);
        }
        protected Samochod(SerializationInfo info, StreamingContext context)
        {
            Marka = info.GetString("Marka");
            Producent = info.GetString("Producent");
            RokProdukcji = info.GetInt32("RokProdukcji");
            CenaZakupu = info.GetDecimal("CenaZakupu");
            CenaSprzedazy = info.GetDecimal("CenaSprzedazy");
            int Id = info.GetInt32("Id");
            // Linear search in which the first owner with a matching id is taken, so when ids are
            // duplicated the one earliest in the list is used.
            foreach (var w in Samochod.PoprzedniWlasciciele)
            {
                if (w.IdOsoby == Id)
                {
                    PoprzedniWlasciciel = w;
                    break;
                }
            }
            if (PoprzedniWlasciciel == null)
                throw new Exception("Nie ma właściciela o podanym id");
        }
        public Samochod()
        {
           
        }
        
    }

}
