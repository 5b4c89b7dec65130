/*
 * Counterparty record whose XML form holds only its ids and name; the personal fields, addresses
 * and types are ignored by the serializer. Addresses and types start as empty hash sets created in
 * the constructor and are exposed as get-only collections, so callers add to them rather than
 * replace them. Adres builds a two-line printable address from those entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Kontrahent
    {
        /// <summary>
        /// Backing field for Nazwa; the setter turns null into an empty string, so once assigned
        /// the name is never null.
        /// </summary>
        private string _Nazwa;
        /// <summary>
        /// Konstuktor dodany dla potrzeb deserializacji
        /// </summary>
        public Kontrahent()
        {
            // The collections exist from construction, so Adres can query Adresy without a null
            // check.
            Adresy = new HashSet<AdresKontrahenta>();
            Typy = new HashSet<TypKontrahenta>();
        }

        public Guid IdKthAlt { get; set; }
        public string IdKontrahenta { get; set; }
        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value ?? string.Empty; }
        }
        [XmlIgnore]
        public string NazwaPelna { get; set; }
        [XmlIgnore]
        public string Imie { get; set; }
        [XmlIgnore]
        public string Nazwisko { get; set; }
        [XmlIgnore]
        public string NIP { get; set; }
        [XmlIgnore]
        public string CNIP { get; set; }
        [XmlIgnore]
        public string PESEL { get; set; }
        [XmlIgnore]
        public bool? Obiegowka { get; set; }
        /// <summary>
        /// Text form of the nullable Obiegowka, converted through WyroznikTN in both directions and
        /// also ignored by the serializer.
        /// </summary>
        [XmlIgnore]
        public string ObiegowkaStr
        {
            get { return WyroznikTN.ToStringOrNull(Obiegowka); }
            set { Obiegowka = WyroznikTN.ToNullableBool(value); }
        }
        /// <summary>
        /// Picks the address of the first address type and falls back to the second;
        /// SingleOrDefault throws InvalidOperationException if either type appears more than once
        /// in Adresy.
        /// </summary>
        public string Adres()
        {
            var idTypAdresuPunktSprzedazy = new Guid("D5AA9D26-0F10-4E6F-B209-39509002B521");
            var idTypAdresuDrukNaFakturze = new Guid("727D246D-674F-4491-A19D-B0A7C1DBB479");
            
            var adres = Adresy.SingleOrDefault(a => a.IdTypAdresu == idTypAdresuPunktSprzedazy);
            if (adres == null)
            {
                adres = Adresy.SingleOrDefault(a => a.IdTypAdresu == idTypAdresuDrukNaFakturze);
            }
            
            // Defaults used when neither type exists: an empty Adresy gives "< BRAK ADRESU
            // >\n00-000 " with a trailing space after the postcode.
            var adresStr = "< BRAK ADRESU >";
            var kodPocztowyStr = "00-000";
            var miejscowoscStr = string.Empty;
            if (adres != null)
            {
                adresStr = adres.Adres1;
                // A null postcode or city keeps the default, but a null Adres1 replaces the
                // placeholder and prints as empty text through interpolation.
                kodPocztowyStr = adres.KodPocztowy ?? kodPocztowyStr;
                miejscowoscStr = adres.Miasto ?? miejscowoscStr;
            }
            return $"{adresStr}\n{kodPocztowyStr} {miejscowoscStr}";
        }
        [XmlIgnore]
        public ICollection<AdresKontrahenta> Adresy { get; }
        [XmlIgnore]
        public ICollection<TypKontrahenta> Typy { get; }
        

    }
}
