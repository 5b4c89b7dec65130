/*
 * Serializable record of a node ID, short name, two name lines, two address lines, an ID and
 * IDOddzialu, plus its own Punkty list. Every property stores and returns its value unchanged. It
 * has the same string fields as Punkt with a child list added, and Oddzialy lists of it hang from
 * Firma. Nothing is checked: any field may be null or empty, and Punkty is null until set.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable()]
    public partial class Oddzial {
        
        private string _IDWezla;
        
        private string _NazwaSkr;
        
        private string _Nazwa1;
        
        private string _Nazwa2;
        
        private string _Adres1;
        
        private string _Adres2;

        /// <summary>
        /// ID and IDOddzialu are separate values; nothing here keeps them equal or related.
        /// </summary>
        private string _ID;
        
        private string _IDOddzialu;

        /// <summary>
        /// Held by reference, so one Punkty assigned here and elsewhere is shared.
        /// </summary>
        private Punkty _Punkty;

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
        public string IDOddzialu {
            get {
                return this._IDOddzialu;
            }
            set {
                this._IDOddzialu = value;
            }
        }
        
        /// <remarks/>
        public Punkty Punkty {
            get {
                return this._Punkty;
            }
            set {
                this._Punkty = value;
            }
        }
    }

}
