/*
 * Wraps an element model so a printed report can bind to flat string and number properties. The
 * base class reads name, location, user and characteristic from the wrapped element. For fields
 * that only some element kinds carry, it branches on the element's runtime type. It exposes up to
 * four codes through the shared DaneKodu lookup. The protocol and equipment subclasses only narrow
 * the constructor argument type. The fixed-asset subclass also holds the asset itself and its two
 * ordinal numbers, and exposes the asset's own data and codes alongside the element's.
 */
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN {
    public class ElementIKPDoWydruku {

        /// <summary>
        /// Set once in the constructor without a null check; every getter reads the element data
        /// through it.
        /// </summary>
        private ElementBazowyIKP _Element;

        public ElementIKPDoWydruku(ElementBazowyIKP element) {
            _Element = element;
        }

        /// <summary>
        /// Codes are numbered from 1, so nrKodu maps to index nrKodu - 1. A number above Count
        /// yields an empty string rather than an error: with two codes, nrKodu 3 fails 2 &gt;= 3
        /// and returns "".
        /// </summary>
        private string DaneKodu(KodyIKP kody, int nrKodu, bool symbol) {
            if (kody.Count >= nrKodu) {
                var kod = kody[nrKodu -1];
                return symbol ? kod.Symbol : kod.Numer;
            }
            return string.Empty;
        }

        protected string SymbolKodu(KodyIKP kody, int nrKodu) {
            return DaneKodu(kody, nrKodu, true);
        }

        protected string NumerKodu(KodyIKP kody, int nrKodu) {
            return DaneKodu(kody, nrKodu, false);
        }

        public virtual string Nazwa {
            get { return _Element.Nazwa; }
        }

        public string Lokalizacja {
            get { return _Element.LokalizacjaPelna; }
        }

        public string IdUzytkownikaSTElem {
            get {
                // Only the fixed-asset element's user id may be null, and null prints as an empty
                // string. The protocol element's id is converted directly. Any other element type
                // throws NotSupportedException.
                if (_Element is ElementStIKP) {
                    return ((ElementStIKP)_Element).IdUzytkownikaST?.ToString() ?? string.Empty;
                } else if (_Element is ElementProtokoluBazowyIKP) {
                    return ((ElementProtokoluBazowyIKP)_Element).IdUzytkownikaST.ToString();
                } else {
                    throw new NotSupportedException("Nieobsługiwany rodzaj elementu do wydruku (1).");
                }
            }
        }

        public string Uzytkownik {
            // Null name parts interpolate as empty strings, so a missing first or last name leaves
            // a stray leading or trailing space, and both missing gives " ".
            get { return $"{_Element.ImieUzytkownikaST} {_Element.NazwiskoUzytkownikaST}"; }
        }

        public string Charakterystyka {
            get {
                // Uses the same type dispatch as IdUzytkownikaSTElem, so other element kinds throw
                // here too.
                if (_Element is ElementStIKP) {
                    return ((ElementStIKP)_Element).Charakterystyka;
                } else if (_Element is ElementProtokoluBazowyIKP) {
                    return ((ElementProtokoluBazowyIKP)_Element).Charakterystyka;
                } else {
                    throw new NotSupportedException("Nieobsługiwany rodzaj elementu do wydruku (2).");
                }
            }
        }

        public decimal WartoscPoczatkowa {
            get {
                // Only fixed-asset elements carry an initial value; every other element prints as
                // 0 instead of throwing.
                if (_Element is ElementStIKP) {
                    return ((ElementStIKP)_Element).WartoscPoczatkowa;
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Fixed slots 1 to 4 over the element's codes; each slot returns "" when the element has
        /// fewer codes than its number.
        /// </summary>
        public string SymbolKodu1 { get { return SymbolKodu(_Element.Kody, 1); } }
        public string NumerKodu1  { get { return  NumerKodu(_Element.Kody, 1); } }
        public string SymbolKodu2 { get { return SymbolKodu(_Element.Kody, 2); } }
        public string NumerKodu2  { get { return  NumerKodu(_Element.Kody, 2); } }
        public string SymbolKodu3 { get { return SymbolKodu(_Element.Kody, 3); } }
        public string NumerKodu3  { get { return  NumerKodu(_Element.Kody, 3); } }
        public string SymbolKodu4 { get { return SymbolKodu(_Element.Kody, 4); } }
        public string NumerKodu4  { get { return  NumerKodu(_Element.Kody, 4); } }
    }

    public class ElementProtokoluIKPDoWydruku : ElementIKPDoWydruku {

        /// <summary>
        /// Adds no members; it only restricts construction to protocol elements.
        /// </summary>
        public ElementProtokoluIKPDoWydruku(ElementProtokoluIKP elementProtokoluIKP) : base(elementProtokoluIKP) { }
    }

    public class ElementWyposazeniaIKPDoWydruku : ElementIKPDoWydruku {

        /// <summary>
        /// Adds no members; it only restricts construction to equipment elements.
        /// </summary>
        public ElementWyposazeniaIKPDoWydruku(ElementWyposazeniaIKP elementWyposazeniaIKP) : base(elementWyposazeniaIKP) { }
    }

    /// <summary>
    /// Klasa do wydruku ST w protokole.
    /// </summary>
    public class SrodekTrwalyIKPDoWydruku : ElementIKPDoWydruku {

        /// <summary>
        /// Asset data is read from this object, while the inherited properties read the element
        /// passed to the base constructor; the two are stored independently.
        /// </summary>
        private readonly SrodekTrwalyIKP _SrodekTrwalyIKP;

        #region Konstruktory

        /// <summary>
        /// The two ordinal numbers are stored as given, without validation.
        /// </summary>
        public SrodekTrwalyIKPDoWydruku(SrodekTrwalyIKP srodekTrwalyIKP, ElementStIKP elementStIKP, int lpST, int lpElemST) : base(elementStIKP) {
            _SrodekTrwalyIKP = srodekTrwalyIKP;
            LpST             = lpST;
            LpElemST         = lpElemST;
        }

        #endregion

        #region Właściwości

        public int LpST     { get; }
        public int LpElemST { get; }

        public Guid   IdSrodka           { get { return _SrodekTrwalyIKP.IdSrodka; } }
        public string NumerInwentarzowyST { get { return _SrodekTrwalyIKP.NumerInwentarzowy; } }
        public string NazwaST            { get { return _SrodekTrwalyIKP.Nazwa; } }
        public string LokalizacjaST      { get { return _SrodekTrwalyIKP.LokalizacjaPelna; } }
        /// <summary>
        /// Applies the same null-to-empty rule as the element's user id.
        /// </summary>
        public string IdUzytkownikaST    { get { return _SrodekTrwalyIKP.IdUzytkownikaST?.ToString() ?? string.Empty; } }
        public string UzytkownikST       { get { return $"{_SrodekTrwalyIKP.ImieUzytkownikaST} {_SrodekTrwalyIKP.NazwiskoUzytkownikaST}"; } }
        public string CharakterystykaST  { get { return _SrodekTrwalyIKP.CharakterystykaST; } }

        /// <summary>
        /// Uses the same slot lookup as the element codes, but over the asset's own code list.
        /// </summary>
        public string SymbolKoduST1  { get { return SymbolKodu(_SrodekTrwalyIKP.Kody, 1); } }
        public string NumerKoduST1   { get { return NumerKodu(_SrodekTrwalyIKP.Kody, 1); } }
        public string SymbolKoduST2  { get { return SymbolKodu(_SrodekTrwalyIKP.Kody, 2); } }
        public string NumerKoduST2   { get { return NumerKodu(_SrodekTrwalyIKP.Kody, 2); } }
        public string SymbolKoduST3  { get { return SymbolKodu(_SrodekTrwalyIKP.Kody, 3); } }
        public string NumerKoduST3   { get { return NumerKodu(_SrodekTrwalyIKP.Kody, 3); } }
        public string SymbolKoduST4  { get { return SymbolKodu(_SrodekTrwalyIKP.Kody, 4); } }
        public string NumerKoduST4   { get { return NumerKodu(_SrodekTrwalyIKP.Kody, 4); } }


        #endregion
    }
}
