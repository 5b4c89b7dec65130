/*
 * Serializable protocol item that adds purchase, user and protocol identifiers to
 * ElementBazowyIKP, along with the protocol date, number, status and acceptance. The two optional
 * user ids are written to XML only when set, through ShouldSerialize methods that XmlSerializer
 * finds by name. The status and acceptance descriptions are computed from the stored values on
 * every read and are excluded from XML, so only the raw values round-trip.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class ElementProtokoluBazowyIKP : ElementBazowyIKP
    {
        /// <summary>
        /// Wymagane dla odróżnienia protokołów od siebie
        /// Identyfikator przedmiotu na potrzeby protokołu
        /// Należy zapewnić jednoznaczność elementów w obrębie jednej kolejki pozycji w SelectFromListFormBase
        /// </summary>
        private Guid _IdZakupu;
        public Guid IdZakupu
        {
            get { return _IdZakupu; }
            set { _IdZakupu = value; }
        }

        private Guid _IdUzytkownikaST;
        public Guid IdUzytkownikaST
        {
            get { return _IdUzytkownikaST; }
            set { _IdUzytkownikaST = value; }
        }

        private String _Charakterystyka;
        public String Charakterystyka
        {
            get { return _Charakterystyka; }
            set { _Charakterystyka = value; }
        }

        private Guid _IdProtokolu;
        public Guid IdProtokolu
        {
            get { return _IdProtokolu; }
            set { _IdProtokolu = value; }
        }

        private Guid? _IdUzytkownikaStPrzek;
        public Guid? IdUzytkownikaStPrzek
        {
            get { return _IdUzytkownikaStPrzek; }
            set { _IdUzytkownikaStPrzek = value; }
        }
        /// <summary>
        /// XmlSerializer calls this before writing IdUzytkownikaStPrzek; a null id is left out of
        /// the XML rather than written as an empty element, and deserializing such XML leaves the
        /// property null.
        /// </summary>
        public Boolean ShouldSerializeIdUzytkownikaStPrzek()
        {
            return null != _IdUzytkownikaStPrzek;
        }

        private Guid? _IdUzytkownikaStPrzyj;
        public Guid? IdUzytkownikaStPrzyj
        {
            get { return _IdUzytkownikaStPrzyj; }
            set { _IdUzytkownikaStPrzyj = value; }
        }
        /// <summary>
        /// Same rule for IdUzytkownikaStPrzyj: the property is written only when it holds a value.
        /// </summary>
        public Boolean ShouldSerializeIdUzytkownikaStPrzyj()
        {
            return null != _IdUzytkownikaStPrzyj;
        }

        /// <summary>
        /// This date is non-nullable, so it is always serialized; an instance that never had it set
        /// carries DateTime.MinValue.
        /// </summary>
        private DateTime _DataProtokolu;
        public DateTime DataProtokolu
        {
            get { return _DataProtokolu; }
            set { _DataProtokolu = value; }
        }

        private String _NumerProtokolu;
        public String NumerProtokolu
        {
            get { return _NumerProtokolu; }
            set { _NumerProtokolu = value; }
        }

        private String _StatusProtokolu;
        public String StatusProtokolu
        {
            get { return _StatusProtokolu; }
            set { _StatusProtokolu = value; }
        }

        /// <summary>
        /// This property is read-only and derived, so it is marked XmlIgnore. Each read passes the
        /// current StatusProtokolu to WyroznikStatusuProtokolu.Opis, so changing the status changes
        /// the description at once.
        /// </summary>
        [XmlIgnore]
        public String StatusProtokoluOpis
        {
            get { return WyroznikStatusuProtokolu.Opis(_StatusProtokolu); }
        }

        private EnumAkceptacjaProtokolu _AkceptacjaProtokolu;
        public EnumAkceptacjaProtokolu AkceptacjaProtokolu
        {
            get { return _AkceptacjaProtokolu; }
            set { _AkceptacjaProtokolu = value; }
        }

        /// <summary>
        /// This is derived from AkceptacjaProtokolu through ZnacznikAkceptacjiProtokolu.Opis on
        /// every read, and it is kept out of XML like the status description.
        /// </summary>
        [XmlIgnore]
        public String AkceptacjaProtokoluOpis
        {
            get { return ZnacznikAkceptacjiProtokolu.Opis(_AkceptacjaProtokolu); }
        }
    }
}
