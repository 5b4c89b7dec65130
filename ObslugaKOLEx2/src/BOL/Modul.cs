/*
 * Serializable record of a name, a user count, an availability flag and an ID. The flag is carried
 * in XML as the text element Dostepny through DostepnyStr, while the bool Dostepny is read-only
 * and ignored by XML.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [Serializable]
    public partial class Modul {
        
        private string _Nazwa;
        
        /// <summary>
        /// Zero when absent; nothing checks the range.
        /// </summary>
        private int _IloscUzytkownikow;

        private string _Dostepny;

        private string _IDModulu;

        /// <remarks/>
        public string Nazwa {
            get {
                return this._Nazwa;
            }
            set {
                this._Nazwa = value;
            }
        }
        
        /// <remarks/>
        public int IloscUzytkownikow {
            get {
                return this._IloscUzytkownikow;
            }
            set {
                this._IloscUzytkownikow = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dostepny {
            get {
                // True only for the exact text "TAK"; "tak", "NIE", empty or null all give false.
                return _Dostepny == "TAK";
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Dostepny")]
        public string DostepnyStr {
            get {
                return this._Dostepny;
            }
            set {
                this._Dostepny = value;
            }
        }

        /// <remarks/>
        public string IDModulu {
            get {
                return this._IDModulu;
            }
            set {
                this._IDModulu = value;
            }
        }
    }
}
