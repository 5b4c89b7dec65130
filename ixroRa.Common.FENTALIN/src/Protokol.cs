/*
 * Holds one protocol as plain settable properties and decides, from its kind, status, acceptance
 * flag and creator, which actions a caller may take on it. Read-only properties such as Symbol,
 * DataProtokoluStr and the full-name pairs rebuild display text from the stored fields on every
 * read. The Dostepn* checks only read fields, so the object must be filled before they are asked,
 * and none of them changes state. WyjatekJesliUtworzylInnyNizZalogowany is the one member that
 * throws. Protokoly gathers protocols and streams their identifiers as single-column rows for a
 * table-valued SQL parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public class Protokol
  {
    /// <summary>
    /// Each field backs one property of the same name without the underscore, and no setter
    /// validates or converts its value.
    /// </summary>
    Guid _IdProtokolu;
    /// <summary>
    /// The kind identifier is compared against ProtokolyStale constants in ObslugaKomisji,
    /// MoznaZaakceptowacOdrzucicProtokol, DostepnePonowienie and DostepnaAktualizacjaSYNORIX, so it
    /// decides which rules apply.
    /// </summary>
    Guid _IdRodzaju;
    string _NumerProtokolu;
    DateTime _DataProtokolu;
    string _SymbolGrupy;
    string _NazwaGrupy;
    string _SymbolRodzaju;
    string _NazwaRodzaju;
    string _Opis;
    string _Uwagi;
    /// <summary>
    /// The status is compared only against StaleST.STATUS_DOKUMENTU_NZATW and
    /// STATUS_DOKUMENTU_ZATW. A status equal to neither fails every check that requires one of
    /// them, but it passes DostepneOdblokowanie, which only requires it to differ from NZATW.
    /// </summary>
    string _Status;
    /// <summary>
    /// The acceptance flag is read by DostepnaAkceptacja, DostepneOdrzucenie, DostepneOdblokowanie
    /// and DostepnePonowienie; NiePodlegaAkceptacji explicitly blocks both accept and unlock.
    /// </summary>
    EnumAkceptacjaProtokolu _AkceptacjaProtokolu;
    Guid? _IdUzytkownikaStPrzek;
    Guid? _IdUzytkownikaStPrzyj;
    /// <summary>
    /// Edit, confirm, cancel and unlock are offered only when the creator id equals the caller's
    /// id, and WyjatekJesliUtworzylInnyNizZalogowany throws when it does not.
    /// </summary>
    Guid _IdUtworzyl;
    string _Utworzyl;
    int _LpModyfikacji;
    string _Tresc;
    Guid? _IdWirtualnegoMagazynuPrzek;
    string _NazwaMagazynuPrzek;
    Guid? _IdWirtualnegoMagazynuPrzyj;
    string _NazwaMagazynuPrzyj;
    string _ImieUzytkownikaPrzekUST;
    string _ImieUzytkownikaPrzek;
    string _NazwiskoUzytkownikaPrzekUST;
    string _NazwiskoUzytkownikaPrzek;
    string _SYNORIXUzytkownikaPrzek;
    string _ImieUzytkownikaPrzyjUST;
    string _ImieUzytkownikaPrzyj;
    string _NazwiskoUzytkownikaPrzyjUST;
    string _NazwiskoUzytkownikaPrzyj;
    string _SYNORIXUzytkownikaPrzyj;
    Guid? _IdOrganizacjiLokPrzek;
    Guid? _IdOrganizacjiLokPrzyj;
    string _LokalizacjaPrzek;
    string _LokalizacjaPrzekPelna;
    string _LokalizacjaPrzyj;
    string _LokalizacjaPrzyjPelna;
    long _NumerSystemowy;
    bool _Wydrukowany;
    bool _Zeskanowany;

    public Guid IdProtokolu
    {
      get { return _IdProtokolu; }
      set { _IdProtokolu = value; }
    }

    public Guid IdRodzaju
    {
      get { return _IdRodzaju; }
      set { _IdRodzaju = value; }
    }

    public string NumerProtokolu
    {
      get { return _NumerProtokolu; }
      set { _NumerProtokolu = value; }
    }

    public DateTime DataProtokolu
    {
      get { return _DataProtokolu; }
      set { _DataProtokolu = value; }
    }

    public string DataProtokoluStr
    {
      // The date is formatted with Stale.FORMAT_DATY on each read and there is no setter. An unset
      // date formats DateTime's default value, not an empty string.
      get { return _DataProtokolu.ToString(Stale.FORMAT_DATY); }
    }

    public string SymbolGrupy
    {
      get { return _SymbolGrupy; }
      set { _SymbolGrupy = value; }
    }

    public string NazwaGrupy
    {
      get { return _NazwaGrupy; }
      set { _NazwaGrupy = value; }
    }

    public string SymbolRodzaju
    {
      get { return _SymbolRodzaju; }
      set { _SymbolRodzaju = value; }
    }

    public string NazwaRodzaju
    {
      get { return _NazwaRodzaju; }
      set { _NazwaRodzaju = value; }
    }

    public string Symbol
    {
      // Joins the group and kind symbols with a hyphen, so "A" and "B" give "A-B". A null part
      // formats as empty, so a missing group symbol yields "-B".
      get { return string.Format("{0}-{1}", _SymbolGrupy, _SymbolRodzaju); }
    }

    public string Opis
    {
      get { return _Opis; }
      set { _Opis = value; }
    }

    public string Uwagi
    {
      get { return _Uwagi; }
      set { _Uwagi = value; }
    }

    public string Status
    {
      get { return _Status; }
      set { _Status = value;}
    }

    public string StatusOpis
    {
      // The setter discards any value, so the text always follows _Status through
      // WyroznikStatusuProtokolu.Opis.
      get { return WyroznikStatusuProtokolu.Opis(_Status); }
      set {}
    }

    public EnumAkceptacjaProtokolu AkceptacjaProtokolu
    {
      get { return _AkceptacjaProtokolu; }
      set { _AkceptacjaProtokolu = value; }
    }

    public EnumSystemDravodor System { get; set; }

    public string AkceptacjaOpis
    {
      // The setter discards any value, so the text always follows _AkceptacjaProtokolu through
      // ZnacznikAkceptacjiProtokolu.Opis.
      get { return ZnacznikAkceptacjiProtokolu.Opis(_AkceptacjaProtokolu); }
      set { }
    }

    public Guid? IdUzytkownikaStPrzek
    {
      get { return _IdUzytkownikaStPrzek; }
      set { _IdUzytkownikaStPrzek = value; }
    }

    public Guid? IdUzytkownikaStPrzyj
    {
      get { return _IdUzytkownikaStPrzyj; }
      set { _IdUzytkownikaStPrzyj = value; }
    }

    public Guid IdUtworzyl
    {
      get { return _IdUtworzyl; }
      set { _IdUtworzyl = value; }
    }

    public string Utworzyl
    {
      get { return _Utworzyl; }
      set { _Utworzyl = value;}
    }

    public int LpModyfikacji
    {
      get { return _LpModyfikacji; }
      set { _LpModyfikacji = value; }
    }

    public string Tresc
    {
      get { return _Tresc; }
      set { _Tresc = value; }
    }

    public Guid? IdWirtualnegoMagazynuPrzek
    {
      get { return _IdWirtualnegoMagazynuPrzek; }
      set { _IdWirtualnegoMagazynuPrzek = value; }
    }

    public string NazwaMagazynuPrzek
    {
      get { return _NazwaMagazynuPrzek; }
      set { _NazwaMagazynuPrzek = value; }
    }

    public Guid? IdWirtualnegoMagazynuPrzyj
    {
      get { return _IdWirtualnegoMagazynuPrzyj; }
      set { _IdWirtualnegoMagazynuPrzyj = value; }
    }

    public string NazwaMagazynuPrzyj
    {
      get { return _NazwaMagazynuPrzyj; }
      set { _NazwaMagazynuPrzyj = value; }
    }

    public string ImieUzytkownikaPrzekUST { get { return _ImieUzytkownikaPrzekUST; } set { _ImieUzytkownikaPrzekUST = value; } }
    public string ImieUzytkownikaPrzek { get { return _ImieUzytkownikaPrzek; } set { _ImieUzytkownikaPrzek = value; } }
    public string NazwiskoUzytkownikaPrzekUST { get { return _NazwiskoUzytkownikaPrzekUST; } set { _NazwiskoUzytkownikaPrzekUST = value; } }
    public string NazwiskoUzytkownikaPrzek { get { return _NazwiskoUzytkownikaPrzek; } set { _NazwiskoUzytkownikaPrzek = value; } }
    public string SYNORIXUzytkownikaPrzek { get { return _SYNORIXUzytkownikaPrzek; } set { _SYNORIXUzytkownikaPrzek = value; } }

    public string ImieUzytkownikaPrzyjUST { get { return _ImieUzytkownikaPrzyjUST; } set { _ImieUzytkownikaPrzyjUST = value; } }
    public string ImieUzytkownikaPrzyj { get { return _ImieUzytkownikaPrzyj; } set { _ImieUzytkownikaPrzyj = value; } }
    public string NazwiskoUzytkownikaPrzyjUST { get { return _NazwiskoUzytkownikaPrzyjUST; } set { _NazwiskoUzytkownikaPrzyjUST = value; } }
    public string NazwiskoUzytkownikaPrzyj { get { return _NazwiskoUzytkownikaPrzyj; } set { _NazwiskoUzytkownikaPrzyj = value; } }
    public string SYNORIXUzytkownikaPrzyj { get { return _SYNORIXUzytkownikaPrzyj; } set { _SYNORIXUzytkownikaPrzyj = value; } }


    public string ImieNazwiskoUzytkownikaPrzekUST
    {
      // Returns empty only when both parts equal string.Empty. One empty part still formats with
      // the space, so "X" and "" give "X ". Two nulls give a single space, because null is not
      // equal to string.Empty.
      get { return _ImieUzytkownikaPrzekUST == string.Empty && _NazwiskoUzytkownikaPrzekUST == string.Empty ? string.Empty : string.Format("{0} {1}", _ImieUzytkownikaPrzekUST, _NazwiskoUzytkownikaPrzekUST); }
    }

    public string ImieNazwiskoUzytkownikaPrzyjUST
    {
      // The same empty-or-joined rule as ImieNazwiskoUzytkownikaPrzekUST, applied to the Przyj UST
      // pair.
      get { return _ImieUzytkownikaPrzyjUST == string.Empty && _NazwiskoUzytkownikaPrzyjUST == string.Empty ? string.Empty : string.Format("{0} {1}", _ImieUzytkownikaPrzyjUST, _NazwiskoUzytkownikaPrzyjUST); }
    }

    public string ImieNazwiskoUzytkownikaPrzek
    {
      get { return _ImieUzytkownikaPrzek == string.Empty && _NazwiskoUzytkownikaPrzek == string.Empty ? string.Empty : string.Format("{0} {1}", _ImieUzytkownikaPrzek, _NazwiskoUzytkownikaPrzek); }
    }

    public string ImieNazwiskoUzytkownikaPrzyj
    {
      get { return _ImieUzytkownikaPrzyj == string.Empty && _NazwiskoUzytkownikaPrzyj == string.Empty ? string.Empty : string.Format("{0} {1}", _ImieUzytkownikaPrzyj, _NazwiskoUzytkownikaPrzyj); }
    }

    public Guid? IdOrganizacjiLokPrzek
    {
      get { return _IdOrganizacjiLokPrzek; }
      set { _IdOrganizacjiLokPrzek = value; }
    }

    public Guid? IdOrganizacjiLokPrzyj
    {
      get { return _IdOrganizacjiLokPrzyj; }
      set { _IdOrganizacjiLokPrzyj = value; }
    }

    public string LokalizacjaPrzek
    {
      get { return _LokalizacjaPrzek; }
      set { _LokalizacjaPrzek = value; }
    }

    public string LokalizacjaPrzekPelna
    {
      get { return _LokalizacjaPrzekPelna; }
      set { _LokalizacjaPrzekPelna = value; }
    }

    public string LokalizacjaPrzyj
    {
      get { return _LokalizacjaPrzyj; }
      set { _LokalizacjaPrzyj = value; }
    }

    public string LokalizacjaPrzyjPelna
    {
      get { return _LokalizacjaPrzyjPelna; }
      set { _LokalizacjaPrzyjPelna = value; }
    }

    public long NumerSystemowy
    {
      get { return _NumerSystemowy; }
      set { _NumerSystemowy = value; }
    }

    public bool Wydrukowany
    {
      get { return _Wydrukowany; }
      set { _Wydrukowany = value; }
    }

    public bool Zeskanowany
    {
      get { return _Zeskanowany; }
      set { _Zeskanowany = value; }
    }

    public int IdKomisji { get; set; }



    /// <summary>
    /// Throws an ApplicationException with _Utworzyl in its message when the caller's id differs
    /// from the creator id, and returns silently on a match.
    /// </summary>
    public void WyjatekJesliUtworzylInnyNizZalogowany(Guid idKthAltZalogowany)
    {
      if (_IdUtworzyl != idKthAltZalogowany)
        throw new global::System.ApplicationException(string.Format("Operacja dostępna tylko dla osoby która utworzyła protokół: {0}.", _Utworzyl));
    }

    
    public bool ObslugaKomisji()
    {
      // True only for kind PLI_BZC; every other kind returns false.
      return _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC;
    }
    

    public bool DostepnaEdycja(Guid idKthAltEdytujacego)
    {
      return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltEdytujacego;
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the kinds fall into groups. PP_BZS, PZO_P, PZO_W,
    /// PLI_CA and PLI_BZC always pass. PP_BZU and PZO_ZUL pass when idUzytkownikaST is non-null and
    /// equals _IdUzytkownikaStPrzyj, or when rejecting with a non-null idUzytkownika. PP_S and
    /// PZO_ZWM pass with any non-null idWirtualnegoMagazynu, or when rejecting with a non-null
    /// idUzytkownika. Every other kind fails. For example, PP_BZU while accepting with
    /// idUzytkownikaST null gives false, but the same call with akceptacja false and idUzytkownika
    /// set gives true.
    /// </summary>
    bool MoznaZaakceptowacOdrzucicProtokol(bool akceptacja, Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
    {
      if (
        _IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS
        || (_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL)
           && (idUzytkownikaST != null && idUzytkownikaST == _IdUzytkownikaStPrzyj || !akceptacja && idUzytkownika != null)
        || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P
        || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W
        || (_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM)
           && (idWirtualnegoMagazynu != null || !akceptacja && idUzytkownika != null)
        || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA
        || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC
        ) return true;
      else
        return false;
    }

    /// <summary>
    /// Accept needs a confirmed protocol whose flag is neither NiePodlegaAkceptacji nor Odrzucony,
    /// plus the per-kind check.
    /// </summary>
    public bool DostepnaAkceptacja(Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
    {
      // Any flag other than the two excluded ones passes, Akceptacja included.
      return _Status == StaleST.STATUS_DOKUMENTU_ZATW && _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.NiePodlegaAkceptacji &&
             _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.Odrzucony && MoznaZaakceptowacOdrzucicProtokol(true, idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika);
    }

    public bool DostepneOdrzucenie(Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
    {
      // Rejection requires the flag to be exactly Akceptacja. It passes akceptacja false, which
      // widens the PP_BZU, PZO_ZUL, PP_S and PZO_ZWM cases to any caller with a non-null
      // idUzytkownika.
      return _Status == StaleST.STATUS_DOKUMENTU_ZATW && _AkceptacjaProtokolu == EnumAkceptacjaProtokolu.Akceptacja &&
             MoznaZaakceptowacOdrzucicProtokol(false, idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika);
    }

    public bool DostepneZatwierdzenie(Guid idKthAltZatwierdzajacego)
    {
      // Uses the same test as DostepnaEdycja and DostepneAnulowanie: status NZATW and the caller
      // is the creator. The three stay in step only if they are changed together.
      return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltZatwierdzajacego;
    }
    public bool DostepneOdblokowanie(Guid idKthAltOdblokowujacego)
    {
      // Unlock needs any status other than NZATW, a flag other than NiePodlegaAkceptacji, and the
      // creator as caller. Unlike accept, an Odrzucony flag does not block it.
      return _Status != StaleST.STATUS_DOKUMENTU_NZATW && _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.NiePodlegaAkceptacji && _IdUtworzyl == idKthAltOdblokowujacego;
    }

    public bool DostepneAnulowanie(Guid idKthAltAnulujacego)
    {
      return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltAnulujacego;
    }



    public bool DostepnyWydruk()
    {
      // Printing depends on status alone, with no check of the caller or the acceptance flag.
      return _Status == StaleST.STATUS_DOKUMENTU_ZATW;
    }

    public bool DostepnaHistoria()
    {
      // History needs a non-null, non-empty number; a number of only whitespace still counts as
      // present.
      return !string.IsNullOrEmpty(_NumerProtokolu);
    }

    /// <summary>
    /// Retry applies only after a rejection and only to the PP_S, PP_BZS and PP_BZU kinds.
    /// </summary>
    public bool DostepnePonowienie()
    {
      return _AkceptacjaProtokolu == EnumAkceptacjaProtokolu.Odrzucony &&
           (_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU);
    }

    /// <summary>
    /// Offered for one firm and the PZO_W kind, and only while the receiver's SYNORIX holds the
    /// all-zero placeholder; a null SYNORIX does not qualify.
    /// </summary>
    public bool DostepnaAktualizacjaSYNORIX(Guid idFirmy)
    {
      return
        idFirmy == StaleST.ID_FIRMY_KSA &&
        _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W  && 
        _SYNORIXUzytkownikaPrzyj == "000000000000";
    }

  }

  /// <summary>
  /// A List of protocols that also implements ITableValuedParameter, so the whole list can be
  /// passed as one table-valued SQL parameter.
  /// </summary>
  public class Protokoly: List<Protokol>, ITableValuedParameter
  {
    // nazwy parametrów dla wyszukiwania w  protokołach
    public static readonly string ID_PROTOKOLU = "IdProtokolu";
    /// <summary>
    /// Each value equals the name of a Protokol property; for example, WMP_STATUS_OPIS is
    /// "StatusOpis" and ID_UTWORZYL is "IdUtworzyl".
    /// </summary>
    public static readonly string ID_RODZAJU = "IdRodzaju";
    public static readonly string WMP_STATUS_OPIS = "StatusOpis";
    public static readonly string WMP_AKCEPTACJA_OPIS = "AkceptacjaOpis";
    public static readonly string WMP_NUMER_PROTOKOLU = "NumerProtokolu";
    public static readonly string ID_UTWORZYL = "IdUtworzyl";
    public static readonly string ID_UZYTKOWNIKA_ST_PRZEKAZUJACY = "IdUzytkownikaStPrzek";
    public static readonly string ID_UZYTKOWNIKA_ST_PRZYJMUJACY = "IdUzytkownikaStPrzyj";

    /// <summary>
    /// The rows are built lazily with yield, so nothing runs until enumeration. Each enumeration
    /// rebuilds the rows from the list's current contents, and an empty list yields no rows.
    /// </summary>
    public IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> Records()
    {
      // One metadata array with a single UniqueIdentifier column, ID_PROTOKOLU, is shared by every
      // record of an enumeration.
      Microsoft.SqlServer.Server.SqlMetaData[] metaData = new Microsoft.SqlServer.Server.SqlMetaData[] { new Microsoft.SqlServer.Server.SqlMetaData("ID_PROTOKOLU", SqlDbType.UniqueIdentifier) };

      foreach (var v in this)
      {
        // A new record is created for each protocol, so each yielded row is a distinct object.
        var r = new Microsoft.SqlServer.Server.SqlDataRecord(metaData);

        // Only the protocol id goes into the row; no other field is sent.
        r.SetGuid(0, v.IdProtokolu);

        yield return r;
      }
    }
  } 
}
