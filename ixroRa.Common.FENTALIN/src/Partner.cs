/*
 * Holds a partner record with a start date and an optional end date, and makes it XML-serializable
 * with the dates written as text. The DateTime properties are hidden from XmlSerializer and
 * replaced by string properties emitted under the same element names. Those strings are formatted
 * with Stale.FORMAT_DATY and parsed back with Uzytki.StrToDate. Each pair shares one backing
 * field, so setting either side changes the other.
 */
using System;
using System.Xml.Serialization;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Partner
    {
        private Guid _IdPartneraAlt;
        private Guid _IdKthAlt;
        private string _IdKontrahenta;
        private DateTime _DataRoz;
        private DateTime? _DataZak;
        private string _Imie;
        private string _Nazwisko;
        private string _NazwaSkr;

        public Guid IdPartneraAlt
        {
            get { return _IdPartneraAlt; }
            set { _IdPartneraAlt = value; }
        }

        public Guid IdKthAlt
        {
            get { return _IdKthAlt; }
            set { _IdKthAlt = value; }
        }

        public string IdKontrahenta
        {
            get { return _IdKontrahenta; }
            set { _IdKontrahenta = value; }
        }

        /// <summary>
        /// Ignored so that only the string form below appears in the XML.
        /// </summary>
        [XmlIgnore]
        public DateTime DataRoz
        {
            get { return _DataRoz; }
            set { _DataRoz = value; }
        }

        /// <summary>
        /// Written as element DataRoz; an unset date is written as DateTime.MinValue in that
        /// format.
        /// </summary>
        [XmlElement(ElementName = "DataRoz")]
        public string DataRozStr
        {
            get { return _DataRoz.ToString(Stale.FORMAT_DATY); }
            set { _DataRoz = Uzytki.StrToDate(value); }
        }

        [XmlIgnore]
        public DateTime? DataZak
        {
            get { return _DataZak; }
            set { _DataZak = value; }
        }
        
        [XmlElement(ElementName = "DataZak")]
        public string DataZakStr
        {
            // An empty string means no end date in both directions: a null DataZak is written as
            // empty text, and empty text reads back as null. Any other text goes through
            // StrToDate.
            get { return !_DataZak.HasValue ? string.Empty : _DataZak.Value.ToString(Stale.FORMAT_DATY); }
            set { _DataZak = value == string.Empty ? new DateTime?() : Uzytki.StrToDate(value); }
        }

        public string Imie
        {
            get { return _Imie; }
            set { _Imie = value; }
        }

        public string Nazwisko
        {
            get { return _Nazwisko; }
            set { _Nazwisko = value; }
        }

        public string NazwaSkr
        {
            get { return _NazwaSkr; }
            set { _NazwaSkr = value; }
        }
    }
}
