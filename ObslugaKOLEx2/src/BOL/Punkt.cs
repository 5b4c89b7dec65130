/*
 * Serializable record of a node ID, short name, two name lines, two address lines, an ID and
 * IDPunktu, each a plain property returning what was last stored. Punkty lists of it sit directly
 * on Firma and inside each Oddzial, and it has no child lists of its own. Nothing is validated, so
 * any value may be null.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable()]
    public partial class Punkt {
        
        /// <summary>
        /// IDWezla also appears on Firma and Oddzial; nothing here ties the values across levels.
        /// </summary>
        private string _IDWezla;
        
        private string _NazwaSkr;
        
        private string _Nazwa1;
        
        private string _Nazwa2;
        
        private string _Adres1;
        
        private string _Adres2;

        /// <summary>
        /// ID and IDPunktu are kept separately; nothing links or compares them.
        /// </summary>
        private string _ID;
        
        private string _IDPunktu;

        /// <remarks/>
        public string IDWezla {
            get {
                return this._IDWezla;
            }
            set {
                this._IDWezla = value;
            }
        }
        
        /// <remarks/>
        public string NazwaSkr {
            get {
                return this._NazwaSkr;
            }
            set {
                this._NazwaSkr = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa1 {
            get {
                return this._Nazwa1;
            }
            set {
                this._Nazwa1 = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa2 {
            get {
                return this._Nazwa2;
            }
            set {
                this._Nazwa2 = value;
            }
        }
        
        /// <remarks/>
        public string Adres1 {
            get {
                return this._Adres1;
            }
            set {
                this._Adres1 = value;
            }
        }
        
        /// <remarks/>
        public string Adres2 {
            get {
                return this._Adres2;
            }
            set {
                this._Adres2 = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }

        /// <remarks/>
        public string IDPunktu {
            get {
                return this._IDPunktu;
            }
            set {
                this._IDPunktu = value;
            }
        }
    }
}
