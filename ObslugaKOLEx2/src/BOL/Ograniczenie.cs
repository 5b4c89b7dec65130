/*
 * Serializable record of a name, an integer amount and an ID, each a plain property with no
 * checks. Lists of it sit in Ograniczenia, held by both Licencja and Firma.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable()]
    public partial class Ograniczenie {
        
        private string _Nazwa;
        
        /// <summary>
        /// Zero when never set, and nothing rejects negative values.
        /// </summary>
        private int _Ilosc;

        private string _IDOgraniczenia;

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
        public int Ilosc {
            get {
                return this._Ilosc;
            }
            set {
                this._Ilosc = value;
            }
        }

        /// <remarks/>
        public string IDOgraniczenia {
            get {
                return this._IDOgraniczenia;
            }
            set {
                this._IDOgraniczenia = value;
            }
        }
    }
}
