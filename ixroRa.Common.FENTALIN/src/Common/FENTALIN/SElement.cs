/*
 * Plain data holder for one S element: an id, an optional asset group id, a symbol, a name, a
 * description and two flags, each a field behind a get/set property with no validation.
 * SElementy.ListaKSA builds instances that set only IdSElementu and Symbol, leaving the other
 * members at their defaults.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Container class for data transfer: SElement (Definiuje dowolne elementy stosowane w różnych funkcjach systemu).
    /// </summary>
    public class SElement
    {
        #region Opis prywatnych stanów obiektu

        private System.Guid _IdSElementu;
        /// <summary>
        /// Nullable, so an element can carry no group id; it starts as null, while IdSElementu
        /// starts as Guid.Empty.
        /// </summary>
        private System.Nullable<System.Guid> _IdGrupySr;
        private String _Symbol;
        private String _Nazwa;
        private String _Opis;
        /// <summary>
        /// Both flags start false and are set independently; nothing in this class ties
        /// JestOpisElementu to Opis being filled.
        /// </summary>
        private Boolean _JestOpisElementu;
        private Boolean _JestZdjecieElementu;

        #endregion Opis prywatnych stanów obiektu

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="SElement"/> object.
        /// </summary>
        public SElement()
        {
        }

        #endregion Constructors

        #region Public Properties

        public System.Guid IdSElementu
        {
            get
            {
                return _IdSElementu;
            }    
            set
            {
                _IdSElementu = value;
            }
        }

        public System.Nullable<System.Guid> IdGrupySr
        {
            get
            {
                return _IdGrupySr;
            }    
            set
            {
                _IdGrupySr = value;
            }
        }

        public String Symbol
        {
            get
            {
                return _Symbol;
            }    
            set
            {
                _Symbol = value;
            }
        }

        public String Nazwa
        {
            get
            {
                return _Nazwa;
            }    
            set
            {
                _Nazwa = value;
            }
        }

        public String Opis
        {
            get
            {
                return _Opis;
            }    
            set
            {
                _Opis = value;
            }
        }

        public Boolean JestOpisElementu
        {
            get
            {
                return _JestOpisElementu;
            }    
            set
            {
                _JestOpisElementu = value;
            }
        }

        public Boolean JestZdjecieElementu
        {
            get
            {
                return _JestZdjecieElementu;
            }    
            set
            {
                _JestZdjecieElementu = value;
            }
        }

        #endregion Public Properties
    }
}
