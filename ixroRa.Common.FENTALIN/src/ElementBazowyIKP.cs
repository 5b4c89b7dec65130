/*
 * Abstract serializable base for the record items: shared descriptive and user fields, a selection
 * flag, and a code list whose entries are written as Kod elements in XML. DostepnyWyborElementu
 * returns false unless a subclass overrides it.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public abstract class ElementBazowyIKP
    {
        public String Symbol { get; set; }
        public String Nazwa { get; set; }
        public String Lokalizacja { get; set; }
        public String LokalizacjaPelna { get; set; }
        public String ImieUzytkownikaST { get; set; }
        public String NazwiskoUzytkownikaST { get; set; }
        public Boolean Wybrany { get; set; }

        [XmlArrayItem("Kod")]
        public KodyIKP Kody { get; set; }

        public virtual Boolean DostepnyWyborElementu()
        {
            return false;
        }
    }
}
