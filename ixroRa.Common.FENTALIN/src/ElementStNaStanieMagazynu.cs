using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Opis pozycji magazynowej dla środków trwałych.
    /// </summary>
    [Serializable]
    public class ElementStNaStanieMagazynu
    {
        private Guid _IdZakupu;

        /// <summary>
        /// Identyfikator zakupu.
        /// </summary>
        [XmlAttribute]
        public Guid IdZakupu
        {
            get { return _IdZakupu; }
            set { _IdZakupu = value; }
        }

        private string _Symbol;

        /// <summary>
        /// Symbol pozycji magazynowej.
        /// </summary>
        [XmlAttribute]
        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        private string _Nazwa;

        /// <summary>
        /// Nazwa pozycji magazynowej.
        /// </summary>
        [XmlAttribute]
        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        private string _Charakterystyka;

        /// <summary>
        /// Charakterystyka pozycji magazynowej.
        /// </summary>
        [XmlAttribute]
        public string Charakterystyka
        {
            get { return _Charakterystyka; }
            set { _Charakterystyka = value; }
        }

        private Guid _IdOrganizacjiLok;

        /// <summary>
        /// Indenyfikator organizacji magazynu bieżącego.
        /// </summary>
        [XmlAttribute]
        public Guid IdOrganizacjiLok
        {
            get { return _IdOrganizacjiLok; }
            set { _IdOrganizacjiLok = value; }
        }

        private string _LokalizacjaPelna;

        /// <summary>
        /// Pełny opis lokalizacji magazynowej.
        /// </summary>
        [XmlAttribute]
        public string LokalizacjaPelna
        {
            get { return _LokalizacjaPelna; }
            set { _LokalizacjaPelna = value; }
        }

        private string _MPZ;

        /// <summary>
        /// Kod magazynu, do którego zostało sprowadzone urządzenie.
        /// </summary>
        [XmlAttribute]
        public string MPZ
        {
            get { return _MPZ; }
            set { _MPZ = value; }
        }
    }
}
