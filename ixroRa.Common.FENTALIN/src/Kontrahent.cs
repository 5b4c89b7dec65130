/*
 * Holds one Kontrahent with its Adresy and Typy collections, and turns the addresses into two
 * lines of text through Adres.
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
        /// Nazwa never holds null: the setter stores String.Empty instead.
        /// </summary>
        private string _Nazwa;
        public Guid IdKthAlt { get; set; }
        public string IdKontrahenta { get; set; }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value ?? String.Empty; }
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
        public bool? Obiegowka { get; set; }

        /// <summary>
        /// String view of the nullable Obiegowka, converted both ways by ToStringOrNull and
        /// ToNullableBool.
        /// </summary>
        [XmlIgnore]
        public string ObiegowkaStr
        {
            get { return Obiegowka.ToStringOrNull(); }
            set { Obiegowka = value.ToNullableBool(); }
        }

        /// <summary>
        /// Zwraca adres
        /// </summary>
        /// <remarks>Jeśli istnieje adres dla typu adresu 'Punkt sprzedaży', to zostanie użyty, a jeśli nie istnieje to zostanie użyty adres 'Druk na fakturze'.</remarks>
        public string Adres()
        {
            var idTypAdresuPunktSprzedazy = new Guid("D5AA9D26-0F10-4E6F-B209-39509002B521");
            var idTypAdresuDrukNaFakturze = new Guid("727D246D-674F-4491-A19D-B0A7C1DBB479");
            // SingleOrDefault throws InvalidOperationException if two addresses share the chosen
            // type; if Adresy was never loaded, the set is empty and the placeholder text is
            // returned.
            var adres = Adresy.SingleOrDefault(a => a.IdTypAdresu == idTypAdresuPunktSprzedazy);
            if (adres == null)
            {
                adres = Adresy.SingleOrDefault(a => a.IdTypAdresu == idTypAdresuDrukNaFakturze);
            }
            // Placeholder line, 00-000 and an empty city form the output when no address is found.
            var res = "< BRAK ADRESU >";
            var kodPocztowy = "00-000";
            var miasto = String.Empty;
            if (adres != null)
            {
                res = adres.Adres1;
                kodPocztowy = adres.KodPocztowy ?? kodPocztowy;
                miasto = adres.Miasto ?? miasto;
            }
            // Example: Adres1 Main 1, KodPocztowy null, Miasto Lodz gives Main 1, a newline, then
            // 00-000 Lodz; a null Adres1 leaves the first line empty.
            return String.Format("{0}\n{1} {2}", res, kodPocztowy, miasto);
        }

        [XmlIgnore]
        public ICollection<AdresKontrahenta> Adresy { get; private set; }

        [XmlIgnore]
        public ICollection<TypKontrahenta> Typy { get; private set; }

        /// <summary>
        /// Both collections start as empty HashSets, so Adres and the query filters never meet
        /// null.
        /// </summary>
        public Kontrahent()
        {
            Adresy = new HashSet<AdresKontrahenta>();
            Typy = new HashSet<TypKontrahenta>();
        }
    }
}
