/*
 * Serializable record of version, type, model, an update date, an application ID and three lists:
 * Firmy, Moduly and Ograniczenia. Type and model are kept as raw text, carried in XML elements
 * named Typ and Model through TypStr and ModelStr. The Typ and Model properties are ignored by XML
 * and map that text to TypLicencji and ModelLicencji on every read. Text with no matching case
 * loads without complaint and only throws ApplicationException when the enum property is read.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
	using System.Xml.Serialization;
    
    
    /// <remarks/>
    [Serializable]
    public partial class Licencja {
        
        private string _Wersja;
        
        private string _Typ;
        
        private string _Model;
        
        /// <summary>
        /// Stays DateTime.MinValue when never set.
        /// </summary>
        private DateTime _DataAktualizacjiDo;
        
        private string _IDAplikacji;
        
        /// <summary>
        /// These lists start null until a caller or the serializer sets them.
        /// </summary>
        private Firmy _Firmy;
        
        private Moduly _Moduly;
        
        private Ograniczenia _Ograniczenia;
        
        /// <remarks/>
        public string Wersja {
            get {
                return this._Wersja;
            }
            set {
                this._Wersja = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TypLicencji Typ {
            get {
                // Matching is exact and case-sensitive: "WIELOFIRMOWA" gives Wielofirmowa, but
                // "Wielofirmowa" or a null value falls to default and throws.
                switch(_Typ)
                {
                    case "BIURO RACHUNKOWE":
                        return ObslugaKOLEx2.TypLicencji.BiuroRachunkowe;
                    case "JEDNOFIRMOWA":
                        return ObslugaKOLEx2.TypLicencji.Jednofirmowa;
                    case "SPECJALNA":
                        return ObslugaKOLEx2.TypLicencji.Specjalna;
                    case "WIELOFIRMOWA":
                        return ObslugaKOLEx2.TypLicencji.Wielofirmowa;
                    default:
                        throw new ApplicationException(string.Format("Nieobsługiwany typ licencji: {0}.", _Typ));
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Typ")]
        public string TypStr {
            get {
                return this._Typ;
            }
            set {
                this._Typ = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ModelLicencji Model {
            get {
                // Same exact matching as Typ: only GLOBALNY and INDYWIDUALNY map, and anything
                // else, null included, throws.
                switch(_Model)
                {
                    case "GLOBALNY":
                        return ObslugaKOLEx2.ModelLicencji.Globalny;
                    case "INDYWIDUALNY":
                        return ObslugaKOLEx2.ModelLicencji.Indywidualny;
                    default:
                        throw new ApplicationException(string.Format("Nieobsługiwany model licencji: {0}.", _Model));
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Model")]
        public string ModelStr {
            get {
                return this._Model;
            }
            set {
                this._Model = value;
            }
        }
        
        /// <remarks/>
        public DateTime DataAktualizacjiDo {
            get {
                return this._DataAktualizacjiDo;
            }
            set {
                this._DataAktualizacjiDo = value;
            }
        }
        
        /// <remarks/>
        public string IDAplikacji {
            get {
                return this._IDAplikacji;
            }
            set {
                this._IDAplikacji = value;
            }
        }

        /// <remarks/>
        public Firmy Firmy {
            get {
                return this._Firmy;
            }
            set {
                this._Firmy = value;
            }
        }
        
        /// <remarks/>
        public Moduly Moduly {
            get {
                return this._Moduly;
            }
            set {
                this._Moduly = value;
            }
        }
        
        /// <remarks/>
        public Ograniczenia Ograniczenia {
            get {
                return this._Ograniczenia;
            }
            set {
                this._Ograniczenia = value;
            }
        }
    }
}
