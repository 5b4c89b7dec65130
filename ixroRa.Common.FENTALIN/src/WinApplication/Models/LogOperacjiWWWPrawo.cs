/*
 * Extends Prawo with an operation id, an optional parent operation id, a type and a name. It also
 * maps the five boolean flags inherited from Prawo to a single integer XML attribute.
 */
using System;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;

namespace ixroRa.WinApplication.Models
{
    /// <summary>
    /// Klasa reprezentująca logowane prawa.
    /// </summary>
    [Serializable()]
    public class LogOperacjiWWWPrawo : Prawo
    {
        [XmlAttribute(AttributeName = "ID_OPERACJI")]
        public Guid IdOperacji { get; set; }

        /// <summary>
        /// The Guid? is kept out of the XML, because XmlSerializer cannot write a nullable value as
        /// an attribute; IdOperacjiNadrzStr carries it as text instead.
        /// </summary>
        [XmlIgnore]
        public Guid? IdOperacjiNadrz
        {
            get { return _IdOperacjiNadrz; }
            set { _IdOperacjiNadrz = value; }
        }
        private Guid? _IdOperacjiNadrz = null;       
        [XmlAttribute(AttributeName = "ID_OPERACJI_NADRZ")]
        public string IdOperacjiNadrzStr
        {
            get { return _IdOperacjiNadrz == null ? string.Empty : _IdOperacjiNadrz.ToString(); }
            // An empty string reads back as null. A non-empty value that is not a valid Guid makes
            // new Guid throw FormatException.
            set { _IdOperacjiNadrz = string.IsNullOrEmpty(value) ? null : (Guid?)new Guid(value); }
        }

        [XmlAttribute(AttributeName = "TYP")]
        public string Typ { get; set; }

        [XmlAttribute(AttributeName = "NAZWA")]
        public string Nazwa { get; set; }
                
        [XmlAttribute(AttributeName = "PRAWA_UZYTK")]
        public int PrawaUzytk 
        {
            // Bit 1 is Odczyt, 2 is Zmiana, 4 is Dodawanie, 8 is Usuwanie and 16 is Wykonanie, so
            // Odczyt plus Usuwanie gives 9. On read-in, any higher bits are ignored.
            get { return (this.Odczyt ? 1 : 0) | (this.Zmiana ? 2 : 0) | (this.Dodawanie ? 4 : 0) | (this.Usuwanie ? 8 : 0) | (this.Wykonanie ? 16 : 0); }
            set 
            {
                this.Odczyt      = (value & 1) == 1;
                this.Zmiana      = (value & 2) == 2;
                this.Dodawanie   = (value & 4) == 4;
                this.Usuwanie    = (value & 8) == 8;
                this.Wykonanie   = (value & 16) == 16;
            }
        }
    }
}
