/*
 * Serializable data holder with no behaviour of its own: eleven scalar values (ten strings and one
 * DateTime) plus four child lists, Oddzialy, Punkty, Moduly and Ograniczenia, each behind a plain
 * get/set property that stores and returns the value unchanged. Objects of this type are gathered
 * in the Firmy list that Licencja carries. Each Oddzial in Oddzialy carries its own Punkty, so
 * points can sit at two levels. Nothing is initialised here, so every property reads null, or
 * DateTime.MinValue for the date, until a caller sets it.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    
    
    [Serializable]
    public class Firma {
        
        private System.String _IDWezla;
        
        private System.String _NazwaSkr;
        
        private System.String _Nazwa1;
        
        private System.String _Nazwa2;
        
        private System.String _Adres1;
        
        private System.String _Adres2;
        
        private System.String _NIP;
        
        private System.String _ID;
        
        /// <summary>
        /// Being a DateTime value, this is DateTime.MinValue when never set, so an absent date
        /// can't be told apart from that minimum value.
        /// </summary>
        private DateTime _DataLicencjiDo;
        
        private System.String _IDInstalacji;
        
        private System.String _IDFirmy;

        /// <summary>
        /// The four list fields start null; code that iterates or counts them must check for null
        /// first, since nothing here creates an empty list.
        /// </summary>
        private Oddzialy _Oddzialy;

        private Punkty _Punkty;

        private Moduly _Moduly;

        private Ograniczenia _Ograniczenia;


        public System.String IDWezla {
            get {
                return _IDWezla;
            }
            set {
                _IDWezla = value;
            }
        }
        
        public System.String NazwaSkr {
            get {
                return _NazwaSkr;
            }
            set {
                _NazwaSkr = value;
            }
        }
        
        public System.String Nazwa1 {
            get {
                return _Nazwa1;
            }
            set {
                _Nazwa1 = value;
            }
        }
        
        public System.String Nazwa2 {
            get {
                return _Nazwa2;
            }
            set {
                _Nazwa2 = value;
            }
        }
        
        public System.String Adres1 {
            get {
                return _Adres1;
            }
            set {
                _Adres1 = value;
            }
        }
        
        public System.String Adres2 {
            get {
                return _Adres2;
            }
            set {
                _Adres2 = value;
            }
        }
        
        public System.String NIP {
            get {
                return _NIP;
            }
            set {
                _NIP = value;
            }
        }
        
        public System.String ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }
        
        public DateTime DataLicencjiDo {
            get {
                return _DataLicencjiDo;
            }
            set {
                _DataLicencjiDo = value;
            }
        }
        
        public System.String IDInstalacji {
            get {
                return _IDInstalacji;
            }
            set {
                _IDInstalacji = value;
            }
        }

        /// <summary>
        /// Identyfikator firmy
        /// </summary>
        public System.String IDFirmy {
            get {
                return _IDFirmy;
            }
            set {
                _IDFirmy = value;
            }
        }        

        /// <summary>
        /// The setter keeps the list reference it is given, so a list assigned to two objects is
        /// shared and a change to it shows in both.
        /// </summary>
        public Oddzialy Oddzialy {
            get {
                return this._Oddzialy;
            }
            set {
                _Oddzialy = value;
            }
        }
        
        /// <summary>
        /// This list is held apart from the Punkty of each Oddzial; nothing here merges them or
        /// keeps them in step.
        /// </summary>
        public Punkty Punkty {
            get {
                return this._Punkty;
            }
            set {
                _Punkty = value;
            }
        }
        
        public Moduly Moduly {
            get {
                return this._Moduly;
            }
            set {
                _Moduly = value;
            }
        }
        
        public Ograniczenia Ograniczenia {
            get {
                return this._Ograniczenia;
            }
            set {
                _Ograniczenia = value;
            }
        }
    }
}
