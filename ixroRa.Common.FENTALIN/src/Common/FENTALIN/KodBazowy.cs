/*
 * Base code record shared by KodSrodka and KodZakupu; Status and SymbolNr are left out of XML
 * serialization, so only the id, symbol, name and number travel.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    public class KodBazowy
    {
        public Guid IdKodu { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Numer { get; set; }
        [XmlIgnore]
        public string Status { get; set; }
        [XmlIgnore]
        public string SymbolNr => string.Format("{0}: {1}", Symbol, Numer);

        /// <summary>
        /// Returns only Numer, so Symbol "A" with Numer "7" displays as "7", while SymbolNr gives
        /// "A: 7".
        /// </summary>
        public override string ToString()
        {
            return Numer;
        }
     }
}
