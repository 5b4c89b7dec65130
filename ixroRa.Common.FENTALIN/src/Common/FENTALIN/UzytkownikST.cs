using System;
using ixroRa.Common.Utils;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Base user data written as XML attributes. The parameterless constructor is what
    /// XmlSerializer needs.
    /// </summary>
    [Serializable]
    public class UzytkownikSTBazowy
    {
        public UzytkownikSTBazowy()
        { }

        /// <summary>
        /// Identyfikator użytkownika ST.
        /// </summary>
        [XmlAttribute]
        public Guid IdUzytkownikaST { get; set; }

        /// <summary>
        /// Imie użytkownika ST.
        /// </summary>
        [XmlAttribute]
        public string Imie { get; set; }

        /// <summary>
        /// Nazwisko użytkownika ST.
        /// </summary>
        [XmlAttribute]
        public string Nazwisko { get; set; }

        /// <summary>
        /// Imie i Nazwisko użytkownika ST.
        /// </summary>
        [XmlIgnore]
        public string ImieNazwisko { get { return string.Format("{0} {1}", Imie, Nazwisko); } }
    }

    /// <summary>
    /// The XmlIgnore members are never written to or read from XML, so after deserialization they
    /// hold default values.
    /// </summary>
    [Serializable]
    public class UzytkownikST : UzytkownikSTBazowy
    {
        public UzytkownikST()
        { }

        /// <summary>
        /// Identyfikator kontrahenta alternatywnego.
        /// </summary>
        [XmlAttribute]
        public Guid IdKthAlt { get; set; }

        /// <summary>
        /// eMail.
        /// </summary>
        [XmlAttribute]
        public string Email { get; set; }

        /// <summary>
        /// Firma użytkownika.
        /// </summary>
        [XmlIgnore]
        public string FirmaPracownik { get; set; }

        /// <summary>
        /// Identyfikator stanowiska.
        /// </summary>
        [XmlIgnore]
        public Guid IdStanowiska { get; set; }

        /// <summary>
        /// Stanowisko użytkownika ST.
        /// </summary>        
        [XmlAttribute]
        public string Stanowisko { get; set; }

        /// <summary>
        /// Stanowisko użytkownika ST.
        /// </summary>        
        [XmlIgnore]
        public Stanowisko StanowiskoUST { get; set; }
               
        /// <summary>
        /// Identyfikator dysponenta ST.
        /// </summary>
        [XmlAttribute("IdDysponentaST")]
        public Guid IdUzytkownikaStPrzodka { get; set; }

        /// <summary>
        /// Imie dysponenta ST.
        /// </summary>
        [XmlAttribute]
        public string ImieDysponenta { get; set; }

        /// <summary>
        /// Nazwisko dysponenta ST.
        /// </summary>
        [XmlAttribute]
        public string NazwiskoDysponenta { get; set; }

        /// <summary>
        /// String form of Aktywny, converted through WyroznikTN. Assigning it overwrites Aktywny.
        /// </summary>
        [XmlIgnore]
        public string AktywnyStr
        {
            get { return WyroznikTN.ToString(Aktywny); }
            set { Aktywny = WyroznikTN.ToBool(value); }
        }

        /// <summary>
        /// Aktywny.
        /// </summary>
        [XmlIgnore]
        public bool Aktywny { get; set; }

        /// <summary>
        /// Data zakończenia.
        /// </summary>
        [XmlIgnore]
        public DateTime? DataZakonczenia { get; set; }
    }
}
