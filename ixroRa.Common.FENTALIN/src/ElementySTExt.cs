/*
 * Holds plain data records. ElementSTExt extends ElementST with a DataPrzyjeciaNaStan date, the
 * group, kind and subkind symbols, number, year and month of an admission document, a decimal
 * WartoscPoczatkowa and an IdKontrahenta string. OpisST carries one dated, typed description, and
 * OpisyST holds a list of them. Apart from two read-only string views of their dates, which format
 * through the shared Stale.FORMAT_DATY pattern on every read, neither class computes anything.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class ElementSTExt : ElementST
    {
        /// <summary>
        /// Defaults to DateTime.MinValue until set, so an element whose date was never assigned
        /// still formats through DataPrzyjeciaNaStanStr instead of failing.
        /// </summary>
        private DateTime _DataPrzyjeciaNaStan;

        private string _DokPrzyjeciaSymbolGrupy;

        private string _DokPrzyjeciaSymbolRodzaju;

        private string _DokPrzyjeciaSymbolPodrodzaju;

        private string _DokPrzyjeciaNumer;

        /// <summary>
        /// Year and month are plain ints with no range check, so zero or out-of-range values are
        /// stored as given.
        /// </summary>
        private int _DokPrzyjeciaRok;

        private int _DokPrzyjeciaMiesiac;

        private decimal _WartoscPoczatkowa;

        public ElementSTExt() { }

        public DateTime DataPrzyjeciaNaStan
        {
            get
            {
                return _DataPrzyjeciaNaStan;
            }
            set
            {
                _DataPrzyjeciaNaStan = value;
            }
        }

        /// <summary>
        /// Computed from the backing field on every read, so it always reflects the current
        /// DataPrzyjeciaNaStan; it has no setter and keeps no separate copy.
        /// </summary>
        public string DataPrzyjeciaNaStanStr
        {
            get
            {
                return _DataPrzyjeciaNaStan.ToString(Stale.FORMAT_DATY);
            }
        }

        public string DokPrzyjeciaSymbolGrupy
        {
            get { return _DokPrzyjeciaSymbolGrupy; }
            set { _DokPrzyjeciaSymbolGrupy = value; }
        }

        public string DokPrzyjeciaSymbolRodzaju
        {
            get { return _DokPrzyjeciaSymbolRodzaju; }
            set { _DokPrzyjeciaSymbolRodzaju = value; }
        }

        public string DokPrzyjeciaSymbolPodrodzaju
        {
            get { return _DokPrzyjeciaSymbolPodrodzaju; }
            set { _DokPrzyjeciaSymbolPodrodzaju = value; }
        }

        public string DokPrzyjeciaNumer
        {
            get { return _DokPrzyjeciaNumer; }
            set { _DokPrzyjeciaNumer = value; }
        }

        public int DokPrzyjeciaRok
        {
            get { return _DokPrzyjeciaRok; }
            set { _DokPrzyjeciaRok = value; }
        }

        public int DokPrzyjeciaMiesiac
        {
            get { return _DokPrzyjeciaMiesiac; }
            set { _DokPrzyjeciaMiesiac = value; }
        }

        public decimal WartoscPoczatkowa
        {
            get { return _WartoscPoczatkowa; }
            set { _WartoscPoczatkowa = value; }
        }

        /// <summary>
        /// Unlike the other members, this is an auto-property with no backing field declared here,
        /// and it is null until assigned.
        /// </summary>
        public string IdKontrahenta { get; set; }

    }

    /// <summary>
    /// One dated description entry; every member is a plain get/set wrapper over its field except
    /// DataOpisuStr.
    /// </summary>
    public class OpisST
    {
        private Guid _IdOpisu;

        private DateTime _DataOpisu;

        private string _TypOpisu;

        private string _NazwaTypuOpisu;

        private string _Opis;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public OpisST() { }

        /// <summary>
        /// Id. Opisu
        /// </summary>
        public Guid IdOpisu
        {
            get
            {
                return _IdOpisu;
            }
            set
            {
                _IdOpisu = value;
            }
        }

        /// <summary>
        /// Data opisu
        /// </summary>
        public DateTime DataOpisu
        {
            get
            {
                return _DataOpisu;
            }
            set
            {
                _DataOpisu = value;
            }
        }

        /// <summary>
        /// Uses the same Stale.FORMAT_DATY pattern as DataPrzyjeciaNaStanStr, so both dates are
        /// rendered the same way.
        /// </summary>
        public string DataOpisuStr
        {
            get
            {
                return _DataOpisu.ToString(Stale.FORMAT_DATY);
            }
        }

        /// <summary>
        /// SrodkiTrwaleOpisyDB fills this from the TYP_OPISU column, while NazwaTypuOpisu takes
        /// SST_TYP_OPISU from the same row.
        /// </summary>
        public string TypOpisu
        {
            get
            {
                return _TypOpisu;
            }
            set
            {
                _TypOpisu = value;
            }
        }

        /// <summary>
        /// Nazwa typu Opisu.
        /// </summary>
        public string NazwaTypuOpisu
        {
            get { return _NazwaTypuOpisu; }
            set { _NazwaTypuOpisu = value; }
        }

        public string Opis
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
    }

    /// <summary>
    /// A named list type, so stored-procedure results can be materialised through
    /// GetList&lt;OpisST, OpisyST&gt; as SrodkiTrwaleOpisyDB does; it adds no members.
    /// </summary>
    public class OpisyST : List<OpisST>
    {
        public OpisyST() { }
    }
}
