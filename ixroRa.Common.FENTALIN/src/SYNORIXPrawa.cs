using SYNORIX.Klient.WebService.ObiektyXml;
using SYNORIX.Klient.WebService.ObiektyXml.Kth;
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Prawa dostępu pracownika SYNORIX.
    /// </summary>
    [Serializable]
    public class SynorixPrawaPracownika
    {
        #region Właściwości

        /// <summary>
        /// Dane pracownika SYNORIX.
        /// </summary>
        private DanePracownikaSynorix _DanePracownikaSynorix;

        /// <summary>
        /// Prawa dostępu do firm w SYNORIX.
        /// </summary>
        private FirmyPrawa _FirmyPrawa;

        /// <summary>
        /// Dane pracownika SYNORIX.
        /// </summary>
        public DanePracownikaSynorix DanePracownikaSynorix { get { return _DanePracownikaSynorix; } set { _DanePracownikaSynorix = value; } }

        /// <summary>
        /// Prawa dostępu do firm w SYNORIX.
        /// </summary>
        public FirmyPrawa FirmyPrawa { get { return _FirmyPrawa; } set { _FirmyPrawa = value; } }
        
        #endregion
    }

    /// <summary>
    /// Dane pracownika SYNORIX.
    /// </summary>
    [Serializable]
    public class DanePracownikaSynorix
    {
        #region Właściwości

        /// <summary>
        /// Identyfikator pracownika w SYNORIX.
        /// </summary>
        private System.Guid _IuPracownika;

        /// <summary>
        /// Imię pracownika.
        /// </summary>
        private string _Imie;

        /// <summary>
        /// Nazwisko pracownika.
        /// </summary>
        private string _Nazwisko;

        /// <summary>
        /// Adres email pracownika.
        /// </summary>
        private string _Email;

        /// <summary>
        /// Identyfikator pracownika w SYNORIX.
        /// </summary>
        public System.Guid IuPracownika { get { return _IuPracownika; } set { _IuPracownika = value; } }

        /// <summary>
        /// Imię pracownika.
        /// </summary>
        public string Imie { get { return _Imie; } set { _Imie = value; } }

        /// <summary>
        /// Nazwisko pracownika.
        /// </summary>
        public string Nazwisko { get { return _Nazwisko; } set { _Nazwisko = value; } }

        /// <summary>
        /// Adres email pracownika.
        /// </summary>
        public string Email { get { return _Email; } set { _Email = value; } }

        #endregion
    }

    /// <summary>
    /// Dane obiektu firmy SYNORIX z informacją o prawach do MPZ.
    /// </summary>
    [Serializable]
    public class FirmaPrawo
    {
        #region Właściwości

        /// <summary>
        /// Identyfikator firmy SYNORIX (IdKontrahenta).
        /// </summary>
        private System.Guid _IuFirmy;

        /// <summary>
        /// Nazwa firmy SYNORIX.
        /// </summary>
        private string _NazwaFirmy;

        /// <summary>
        /// Identyfikator drzewa menu systemu ixroRa w określonej dla SYNORIX firmie.
        /// </summary>
        private System.Guid? _IuGrupyUprawnien;

        /// <summary>
        /// Lista danych o uprawnieniach pracownika do MPZ.
        /// </summary>
        private ListaPrawMpz _ListaPrawMpz;

        /// <summary>
        /// Identyfikator firmy SYNORIX (IdKontrahenta).
        /// </summary>
        public System.Guid IuFirmy { get { return _IuFirmy; } set { _IuFirmy = value; } }
        
        /// <summary>
        /// Nazwa firmy SYNORIX.
        /// </summary>
        public string NazwaFirmy { get { return _NazwaFirmy; } set { _NazwaFirmy = value; } }
        
        /// <summary>
        /// Identyfikator drzewa menu systemu ixroRa w określonej dla SYNORIX firmie.
        /// </summary>
        [XmlIgnore()]
        public System.Guid? IuGrupyUprawnien { get { return _IuGrupyUprawnien; } set { _IuGrupyUprawnien = value; } }

        /// <summary>
        /// Identyfikator drzewa menu systemu ixroRa w określonej dla SYNORIX firmie jako string.
        /// </summary>
        [XmlElementAttribute(ElementName = "IuGrupyUprawnien")]
        public string IuGrupyUprawnienAsString
        {
            // A missing group is written to XML as an empty string, not left out.
            get { return (_IuGrupyUprawnien.HasValue ? _IuGrupyUprawnien.Value.ToString() : string.Empty); }
            // Only an exact empty string means null; null or whitespace reaches the Guid
            // constructor and throws.
            set { _IuGrupyUprawnien = (value == string.Empty ? null : (System.Guid?)new System.Guid(value)); }
        }
        /// <summary>
        /// The XmlSerializer pattern ShouldSerialize plus a property name refers to
        /// IuGrupyUprawnien, which is marked XmlIgnore; the element that is actually written is
        /// named after IuGrupyUprawnienAsString.
        /// </summary>
        public bool ShouldSerializeIuGrupyUprawnien()
        {
            return _IuGrupyUprawnien.HasValue;
        }

        /// <summary>
        /// Lista danych o uprawnieniach pracownika do MPZ.
        /// </summary>
        public ListaPrawMpz ListaPrawMpz { get { return _ListaPrawMpz; } set { _ListaPrawMpz = value; } }
        
        #endregion

    }

    /// <summary>
    /// Lista danych firm dostępnych w SYNORIX dla pracownika.
    /// </summary>
    [Serializable]
    public class FirmyPrawa : List<FirmaPrawo>
    {
    }

    /// <summary>
    ///  Dane grupy uprawnień.
    /// </summary>
    [Serializable]
    public class GrupaUprawnien
    {
        #region Właściwości

        /// <summary>
        /// Identyfikator drzewa menu ixroRa.
        /// </summary>
        private System.Guid _IuGrupyUprawnien;

        /// <summary>
        /// Identyfikator firmy w SYNORIX.
        /// </summary>
        private System.Guid _IuFirmy;

        /// <summary>
        /// Identyfikator programu w SYNORIX.
        /// </summary>
        private System.Guid _IuProgramu;

        /// <summary>
        /// Nazwa grupy uprawnień.
        /// </summary>
        private string _NazwaGrupy;

        /// <summary>
        /// Znacznik aktywności grupy uprawnień.
        /// </summary>
        private string _CzyAktywna;

        /// <summary>
        /// Identyfikator drzewa menu ixroRa.
        /// </summary>
        public System.Guid IuGrupyUprawnien { get { return _IuGrupyUprawnien; } set { _IuGrupyUprawnien = value; } }
        
        /// <summary>
        /// Identyfikator firmy w SYNORIX.
        /// </summary>
        public System.Guid IuFirmy { get { return _IuFirmy; } set { _IuFirmy = value; } }
        
        /// <summary>
        /// Identyfikator programu w SYNORIX.
        /// </summary>
        public System.Guid IuProgramu { get { return _IuProgramu; } set { _IuProgramu = value; } }
        
        /// <summary>
        /// Nazwa grupy uprawnień.
        /// </summary>
        public string NazwaGrupy { get { return _NazwaGrupy; } set { _NazwaGrupy = value; } }
        
        /// <summary>
        /// Znacznik aktywności grupy uprawnień.
        /// </summary>
        public string CzyAktywna { get { return _CzyAktywna; } set { _CzyAktywna = value; } }

        #endregion
    }

    /// <summary>
    /// Dane uprawnień do jednego MPZ pracownika.
    /// </summary>
    [Serializable]
    public class PrawoMpz
    {
        #region Właściwości

        /// <summary>
        /// Kod MPZ.
        /// </summary>
        private string _Mpz;

        /// <summary>
        /// Prawo obowiązuje od tego dnia. Jeżeli data nie jest znana lub prawo obowiązuje od początku staży pracownika w spółce to NULL.
        /// </summary>
        private DateTime? _DataOd;
        
        /// <summary>
        /// Prawo obowiązuje do tego dnia włącznie. Jeżeli data nie jest znana lub prawo obowiązuje codziennie, bez ograniczenia czasowego to NULL.
        /// </summary>
        private DateTime? _DataDo;

        #endregion

        /// <summary>
        /// Kod MPZ.
        /// </summary>
        public string Mpz { get { return _Mpz; } set { _Mpz = value; } }

        /// <summary>
        /// Prawo obowiązuje od tego dnia. Jeżeli data nie jest znana lub prawo obowiązuje od początku staży pracownika w spółce to NULL.
        /// </summary>
        [XmlIgnore()]
        public DateTime? DataOd
        {
            get { return _DataOd; }
            set { _DataOd = value; }
        }
        [XmlElementAttribute(ElementName = "DataOd")]
        public string DataOdAsString
        {
            // A missing date is written as an empty string; the text format is set by Uzytki.
            get { return (_DataOd.HasValue ? Uzytki.DateTimeToStr(_DataOd.Value) : string.Empty); }
            // Only the empty string gives null; any other text goes to Uzytki.StrToDateTime.
            set { _DataOd = (value == string.Empty ? null : (DateTime?)Uzytki.StrToDateTime(value)); }
        }

        /// <summary>
        /// Prawo obowiązuje do tego dnia włącznie. Jeżeli data nie jest znana lub prawo obowiązuje codziennie, bez ograniczenia czasowego to NULL.
        /// </summary>
        [XmlIgnore()]
        public DateTime? DataDo
        {
            get { return _DataDo; }
            set { _DataDo = value; }
        }
        [XmlElementAttribute(ElementName = "DataDo")]
        public string DataDoAsString
        {
            // Same rule as DataOd: null is written as an empty string.
            get { return (_DataDo.HasValue ? Uzytki.DateTimeToStr(_DataDo.Value) : string.Empty); }
            set { _DataDo = (value == string.Empty ? null : (DateTime?)Uzytki.StrToDateTime(value)); }
        }
    }

    /// <summary>
    /// Lisa uprawnień do MPZ pracownika.
    /// </summary>
    [Serializable]
    public class ListaPrawMpz : List<PrawoMpz>
    {
    }

    /// <summary>
    /// Lista uprawnień do MPZ w postaci słownika.
    /// </summary>
    [Serializable]
    public class SlownikPrawMpz : Dictionary<string, PrawoMpz>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="listaPrawMpz">Lista uprawnień do MPZ.</param>
        public SlownikPrawMpz(ListaPrawMpz listaPrawMpz)
        {
            // Keyed by MPZ code: a duplicate code throws on Add, and a null code makes Add throw
            // ArgumentNullException.
            if (listaPrawMpz != null) { foreach (PrawoMpz mpz in listaPrawMpz) { Add(mpz.Mpz, mpz); } }
        }

        /// <summary>
        /// Konstruktor serializujący.
        /// </summary>
        /// <param name="info">Dane serializacji.</param>
        /// <param name="context">Kontekst serializacji.</param>
        protected SlownikPrawMpz(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
