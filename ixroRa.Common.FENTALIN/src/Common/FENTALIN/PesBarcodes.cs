/*
 * Defines two data classes. ElementProtokoluDoWydruku extends ElementProtokolu with flat,
 * read-only values, and GrupaProtokolu holds an id, name and symbol behind plain properties.
 * ElementProtokoluDoWydruku keeps some values in its own fields and derives the rest on each get
 * from the inherited SrodekTrwaly and _KodyElementuProtokolu, returning null or an empty string
 * when those are missing instead of throwing. Five numbered pairs of code properties read
 * positions 0 to 4 of the code list through one helper.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    #region Klasa ElementProtokoluDoWydruku

    public class ElementProtokoluDoWydruku : ElementProtokolu
    {
        #region Pola prywatne

        private decimal? _WartoscPoczatkowa;
        private string _ImieUzytkownikaST;
        private string _NazwiskoUzytkownikaST;
        private DateTime? _DataPrzyjecia;

        #endregion

        #region Pola publiczne

        /// <summary>
        /// Wartość początkowa (ŚT)
        /// </summary>
        public decimal? WartoscPoczatkowa
        {
            get { return _WartoscPoczatkowa; }
            set { _WartoscPoczatkowa = value; }
        }

        public string ImieUzytkownikaST
        {
            get { return _ImieUzytkownikaST; }
            set { _ImieUzytkownikaST = value; }
        }

        public string NazwiskoUzytkownikaST
        {
            get { return _NazwiskoUzytkownikaST; }
            set { _NazwiskoUzytkownikaST = value; }
        }

        public string Uzytkownik
        {
            // Joins first and last name with one space. Null parts format as empty, so with both
            // null the result is a single space, never null.
            get { return string.Format("{0} {1}", _ImieUzytkownikaST, _NazwiskoUzytkownikaST); }
        }

        /// <summary>
        /// Write-only; the stored date is read back only as text through StDataPrzyjeciaNaStan.
        /// </summary>
        public DateTime? DataPrzyjecia
        {
            set { _DataPrzyjecia = value; }
        }

        #region Dane środka trwałego

        public string StNazwa
        {
            get { return (SrodekTrwaly != null) ? SrodekTrwaly.Nazwa : null; }
        }

        public string StDataPrzyjeciaNaStan
        {
            // Formatted with Stale.FORMAT_DATY; null when no date was set.
            get { return (_DataPrzyjecia.HasValue) ? _DataPrzyjecia.Value.ToString(Framework.Stale.FORMAT_DATY) : null; }
        }

        public decimal? StWartoscPoczatkowa
        {
            // The cast gives both branches the type decimal?, so null can be returned when
            // SrodekTrwaly is missing.
            get { return (SrodekTrwaly != null) ? (decimal?)SrodekTrwaly.WartoscPoczatkowa : null; }
        }

        public string StCharakterystyka
        {
            get { return (SrodekTrwaly != null) ? SrodekTrwaly.Charakterystyka : null; }
        }

        #endregion

        #region Dane kodu X

        /// <summary>
        /// Index x is zero-based. Returns the Nazwa or Numer of entry x when the list exists and
        /// has more than x entries, otherwise string.Empty. With two codes, NazwaKodu2 (x = 1)
        /// returns the second name, and NazwaKodu3 (x = 2) returns empty because Count 2 is not
        /// greater than 2.
        /// </summary>
        private string NazwaNumerKoduX(int x, bool nazwaKoduX)
        {
            if (_KodyElementuProtokolu != null && _KodyElementuProtokolu.Count > x)
                return (nazwaKoduX) ? _KodyElementuProtokolu[x].Nazwa : _KodyElementuProtokolu[x].Numer;
            return string.Empty;
        }

        private string NazwaKoduX(int x)
        {
            return NazwaNumerKoduX(x, true);
        }

        private string NumerKoduX(int x)
        {
            return NazwaNumerKoduX(x, false);
        }

        #endregion

        public string NazwaKodu1
        {
            get { return NazwaKoduX(0); }
        }

        public string NumerKodu1
        {
            get { return NumerKoduX(0); }
        }

        public string NazwaKodu2
        {
            get { return NazwaKoduX(1); }
        }

        public string NumerKodu2
        {
            get { return NumerKoduX(1); }
        }

        public string NazwaKodu3
        {
            get { return NazwaKoduX(2); }
        }

        public string NumerKodu3
        {
            get { return NumerKoduX(2); }
        }

        public string NazwaKodu4
        {
            get { return NazwaKoduX(3); }
        }

        public string NumerKodu4
        {
            get { return NumerKoduX(3); }
        }

        public string NazwaKodu5
        {
            get { return NazwaKoduX(4); }
        }

        public string NumerKodu5
        {
            get { return NumerKoduX(4); }
        }

        #endregion
    }

    #endregion
    #region Klasa GrupaProtokolu

    public class GrupaProtokolu
    {
        public GrupaProtokolu()
        { }

        #region Pola prywatne

        private System.Guid _IdGrupy;
        private string _Nazwa;
        private string _Symbol;

        #endregion

        #region Pola publiczne

        /// <summary>
        /// GUID grupy protokołu
        /// </summary>
        public System.Guid IdGrupy
        {
            get { return _IdGrupy; }
            set { _IdGrupy = value; }
        }

        /// <summary>
        /// Nazwa grupy protokołu
        /// </summary>
        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        /// <summary>
        /// Symbol grupy protokołu
        /// </summary>
        public string Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        #endregion
    }

    #endregion
}
