/*
 * Describes a named, versioned method call with an ordered list of name/value parameters and
 * serializes it to an XML string. KthListaMetoda fills five fixed parameters from a
 * KthListaParametry, which normalizes the NIP when it is constructed. Calling XML() emits a Metoda
 * root holding NazwaMetody, Wersja and one Parametr element per parameter, in insertion order.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace eObiegWWW
{
    public class ParametrMetody
    {
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
    }

    public class ParametrCDataMetody : ParametrMetody
    {
    }

    public class Metoda
    {
        public Metoda(string nazwaMetody)
        {
            if (string.IsNullOrEmpty(nazwaMetody))
            {
                var nazwaMetodyClassName = GetType().Name;
                // Without an explicit name, the runtime class name minus its last six characters
                // is used: KthListaMetoda (14 chars) becomes "KthLista", while a plain Metoda (6
                // chars) gets an empty name.
                NazwaMetody = nazwaMetodyClassName.Substring(0, nazwaMetodyClassName.Length - 6);
            }
            else
                NazwaMetody = nazwaMetody;

            Wersja = 1;
            Parametry = new List<ParametrMetody>();
        }

        public Metoda() : this(null) { }

        public string NazwaMetody { get; set; }
        public int Wersja { get; set; }

        public string XML()
        {
            var xparamsLog = new XElement("Parametry");
            foreach (var param in Parametry)
            {
                object valueLog;
                // CData parameters keep their text inside a CDATA section; other values are
                // written as ordinary escaped element text.
                if (param is ParametrCDataMetody)
                    valueLog = new XCData(param.Wartosc);
                else
                    valueLog = param.Wartosc;
                xparamsLog.Add(new XElement("Parametr", new XElement("Nazwa", param.Nazwa), new XElement("Wartosc", valueLog)));
            }

            // XDocument.ToString returns indented XML without the XML declaration.
            return new XDocument(new XElement("Metoda", new XElement("NazwaMetody", NazwaMetody), new XElement("Wersja", Wersja), xparamsLog)).ToString();
        }

        /// <summary>
        /// The setter is private, so only the list's contents change, through DodajParametr.
        /// </summary>
        public List<ParametrMetody> Parametry { get; private set; }

        internal void DodajParametr(string nazwa, string wartosc)
            => Parametry.Add(new ParametrMetody { Nazwa = nazwa, Wartosc = wartosc });

        /// <summary>
        /// The Guid is stored in its default hyphenated text form.
        /// </summary>
        internal void DodajParametr(string nazwa, System.Guid wartosc)
        => DodajParametr(nazwa, wartosc.ToString());

        internal void DodajParametr(string nazwa, int wartosc)
            => DodajParametr(nazwa, System.Convert.ToString(wartosc));
    }

    public class KthListaParametry
    {
        public string SYNORIX { get; private set; }
        public string CNIP { get; private set; }
        public string NazwaSkr { get; private set; }
        public string NazwaPelna { get; private set; }
        public string Miasto { get; private set; }

        public KthListaParametry(string synorix, string nip, string nazwaSkr, string nazwaPelna, string miasto)
        {
            SYNORIX = synorix;
            // Dashes and spaces are removed, so "123-456 78 90" is stored as "1234567890".
            CNIP = nip.Replace("-", string.Empty).Replace(" ", string.Empty);
            NazwaSkr = nazwaSkr;
            NazwaPelna = nazwaPelna;
            Miasto = miasto;
        }
    }

    public class KthListaMetoda : Metoda
    {
        /// <summary>
        /// The implicit base() call names the method "KthLista" with version 1 before the five
        /// parameters are added in this fixed order.
        /// </summary>
        public KthListaMetoda(KthListaParametry parametry)
        {
            DodajParametr("SYNORIX", parametry.SYNORIX);
            DodajParametr("CNIP", parametry.CNIP);
            DodajParametr("NazwaSkr", parametry.NazwaSkr);
            DodajParametr("NazwaPelna", parametry.NazwaPelna);
            DodajParametr("Miasto", parametry.Miasto);
        }
    }
}
