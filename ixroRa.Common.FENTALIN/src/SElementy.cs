/*
 * Plain data types for an element dictionary: SElement with its list SElementy, element groups and
 * element types with their lists, and filter arguments for searching elements. SElementy also
 * supplies a fixed set of five elements through ListaKSA, plus string constants equal to SElement
 * property names. None of these types reads the database.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class SElement
    {
        public SElement() { }

        public Guid IdSElementu { get; set; }
        /// <summary>
        /// Nullable, so an element may have no group.
        /// </summary>
        public Guid? IdGrupySr { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        /// <summary>
        /// Czy element ma załączony opis
        /// </summary>
        public bool JestOpisElementu { get; set; }
        /// <summary>
        /// Czy element ma załączone zdjecie
        /// </summary>
        public bool JestZdjecieElementu { get; set; }
    }

    public class SElementy : List<SElement>
    {
        public SElementy() { }

        /// <summary>
        /// An iterator that returns five new SElement objects on every enumeration, each with only
        /// IdSElementu and Symbol set; Nazwa, Opis and IdGrupySr stay null and both flags stay
        /// false. It neither reads nor adds to the list it is called on, so the result is the same
        /// for an empty list.
        /// </summary>
        public IEnumerable<SElement> ListaKSA()
        {
            yield return new SElement() { IdSElementu = new Guid("AE50A4A5-52D8-4946-97D5-2DFF89AD8A4E"), Symbol = "GSM_A" };
            yield return new SElement() { IdSElementu = new Guid("65E9F33F-0089-49CE-8142-425EAF7FF3C9"), Symbol = "GSM_P" };
            yield return new SElement() { IdSElementu = new Guid("E2B0A924-CF11-4922-A6FD-7C13C01B4693"), Symbol = "GSM_M" };
            yield return new SElement() { IdSElementu = new Guid("BF663FAC-7448-4301-88FC-CE2514531E6F"), Symbol = "GSM_T" };
            // The fifth symbol comes from StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A rather than a
            // literal.
            yield return new SElement() { IdSElementu = new Guid("8207CCC5-66BB-46CF-95DC-9A5158541C29"), Symbol = StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A };
        }

        /// <summary>
        /// Each constant equals the name of the matching SElement property; for example, SE_SYMBOL
        /// is "Symbol". Renaming a property without updating its constant breaks that match.
        /// </summary>
        public static readonly string ID_S_ELEMENTU = "IdSElementu";
        public static readonly string ID_GRUPY_SR = "IdGrupySr";
        public static readonly string SE_SYMBOL = "Symbol";
        public static readonly string SE_NAZWA = "Nazwa";
        public static readonly string SE_OPIS = "Opis";
    }

    /// <summary>
    /// Holds one group of elements. Every property is a plain wrapper over its field, and the
    /// fields start as Guid.Empty and null.
    /// </summary>
    public class GrupaElementow
    {
        private Guid _IdSGrupyElementow;
        private string _OpisGrupy;
        private string _Symbol;
        private string _Nazwa;

        public GrupaElementow() { }

        public Guid IdSGrupyElementow
        {
            get { return _IdSGrupyElementow; }
            set { _IdSGrupyElementow = value; }
        }

        public string OpisGrupy
        {
            get { return _OpisGrupy; }
            set { _OpisGrupy = value; }
        }

        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }
    }

    public class GrupyElementow : List<GrupaElementow>
    {
        public GrupyElementow() { }
    }
    
    /// <summary>
    /// Holds one element type, laid out like GrupaElementow but without a description.
    /// </summary>
    public class TypElementow
    {
        private Guid _IdSTypuElementu;
        private string _Symbol;
        private string _Nazwa;

        public TypElementow() { }

        public Guid IdSTypuElementu
        {
            get { return _IdSTypuElementu; }
            set { _IdSTypuElementu = value; }
        }


        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }
    }

    public class TypyElementow : List<TypElementow>
    {
        public TypyElementow() { }
    }

    /// <summary>
    /// The name and the characteristics text are fixed at construction, while the group and type
    /// ids are set afterwards and stay Guid.Empty until then. Every member is internal, so only
    /// code in this assembly can read them.
    /// </summary>
    [Serializable]
    public class SElementowFiltrEventArgs : EventArgs
    {
        private Guid _IdSGrupyElementow;

        private Guid _IdSTypuElementu;

        private string _NazwaElementu;

        private string _Charakterystyka;

        public SElementowFiltrEventArgs(string nazwaElementu, string charakterystyka)
        {
            _NazwaElementu = nazwaElementu;
            _Charakterystyka = charakterystyka;
        }

        internal Guid IdSGrupyElementow
        {
            get { return _IdSGrupyElementow; }
            set { _IdSGrupyElementow = value; }
        }

        internal Guid IdSTypuElementu
        {
            get { return _IdSTypuElementu; }
            set { _IdSTypuElementu = value; }
        }

        /// <summary>
        /// Read-only after construction; a null passed to the constructor is kept as given.
        /// </summary>
        internal string NazwaElementu
        {
            get { return _NazwaElementu; }
        }

        internal string Charakterystyka
        {
            get { return _Charakterystyka; }
        }
    }
}
