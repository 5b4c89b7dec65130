/*
 * Protocol document model: header data, the Przek and Przyj users, warehouses and locations, and
 * state fields, plus methods that decide which actions a given user may take. Those checks compare
 * _Status with the StaleST document status constants, _AkceptacjaProtokolu with
 * EnumAkceptacjaProtokolu values and _IdRodzaju with the ProtokolyStale kind ids, and several
 * compare _IdUtworzyl with the caller's id. Display properties such as Symbol, DataProtokoluStr
 * and the combined user names are derived from the stored fields on every read, and StatusOpis and
 * AkceptacjaOpis ignore writes.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class Protokol
    {
        /// <summary>
        /// Backing fields for the properties below; the derived properties and the action checks
        /// read these fields directly rather than through the properties.
        /// </summary>
        private Guid _IdProtokolu;
        private Guid _IdRodzaju;
        private string _NumerProtokolu;
        private DateTime _DataProtokolu;
        private string _SymbolGrupy;
        private string _NazwaGrupy;
        private string _SymbolRodzaju;
        private string _NazwaRodzaju;
        private string _Opis;
        private string _Uwagi;
        private string _Status;
        /// <summary>
        /// Drives the acceptance, rejection, unlock and resubmission checks further down.
        /// </summary>
        private EnumAkceptacjaProtokolu _AkceptacjaProtokolu;
        private Guid? _IdUzytkownikaStPrzek;
        private Guid? _IdUzytkownikaStPrzyj;
        private Guid _IdUtworzyl;
        private string _Utworzyl;
        private int _LpModyfikacji;
        private string _Tresc;
        private Guid? _IdWirtualnegoMagazynuPrzek;
        private string _NazwaMagazynuPrzek;
        private Guid? _IdWirtualnegoMagazynuPrzyj;
        private string _NazwaMagazynuPrzyj;
        private string _ImieUzytkownikaPrzekUST;
        private string _ImieUzytkownikaPrzek;
        private string _NazwiskoUzytkownikaPrzekUST;
        private string _NazwiskoUzytkownikaPrzek;
        private string _SYNORIXUzytkownikaPrzek;
        private string _ImieUzytkownikaPrzyjUST;
        private string _ImieUzytkownikaPrzyj;
        private string _NazwiskoUzytkownikaPrzyjUST;
        private string _NazwiskoUzytkownikaPrzyj;
        private string _SYNORIXUzytkownikaPrzyj;
        private Guid? _IdOrganizacjiLokPrzek;
        private Guid? _IdOrganizacjiLokPrzyj;
        private string _LokalizacjaPrzek;
        private string _LokalizacjaPrzekPelna;
        private string _LokalizacjaPrzyj;
        private string _LokalizacjaPrzyjPelna;
        private long _NumerSystemowy;
        private bool _Wydrukowany;
        private bool _Zeskanowany;

        /// <summary>
        /// Identyfikator protokołu
        /// </summary>
        public Guid IdProtokolu
        {
            get { return _IdProtokolu; }
            set { _IdProtokolu = value; }
        }
        /// <summary>
        /// Kind id compared with ProtokolyStale constants by ObslugaKomisji, the private acceptance
        /// gate and DostepnePonowienie.
        /// </summary>
        public Guid IdRodzaju
        {
            get { return _IdRodzaju; }
            set { _IdRodzaju = value; }
        }
        /// <summary>
        /// Numer protokołu, nadawany podczas jego zatwierdzenia
        /// </summary>
        public string NumerProtokolu
        {
            get { return _NumerProtokolu; }
            set { _NumerProtokolu = value; }
        }
        /// <summary>
        /// Rrzeczywista data protokołu nadawana w jego nagłówku
        /// </summary>
        public DateTime DataProtokolu
        {
            get { return _DataProtokolu; }
            set { _DataProtokolu = value; }
        }
        /// <summary>
        /// Data protokołu do wyświetlania i docelowo do edycji
        /// </summary>
        public string DataProtokoluStr
        {
            // Formatted with Framework.Stale.FORMAT_DATY on each read; it has no setter, so
            // changes must go through DataProtokolu.
            get { return _DataProtokolu.ToString(Framework.Stale.FORMAT_DATY); }
        }
        /// <summary>
        /// Symbol grupy protokołu
        /// </summary>
        public string SymbolGrupy
        {
            get { return _SymbolGrupy; }
            set { _SymbolGrupy = value; }
        }
        /// <summary>
        /// Nazwa grupy protokołu
        /// </summary>
        public string NazwaGrupy
        {
            get { return _NazwaGrupy; }
            set { _NazwaGrupy = value; }
        }
        /// <summary>
        /// Zależny od typu protokołu i grupy symbol rodzaju protokołu
        /// </summary>
        public string SymbolRodzaju
        {
            get { return _SymbolRodzaju; }
            set { _SymbolRodzaju = value; }
        }
        /// <summary>
        /// Zależna od typu protokołu i grupy nazwa jego rodzaju
        /// </summary>
        public string NazwaRodzaju
        {
            get { return _NazwaRodzaju; }
            set { _NazwaRodzaju = value; }
        }
        /// <summary>
        /// Kod protokołu złożony ze składowych SymbolGrupy i SymbolRodzaju
        /// </summary>
        public string Symbol
        {
             // Joins the two symbols with a hyphen, e.g. "A" and "B" give "A-B"; a null part
             // formats as empty, so a missing kind symbol gives "A-".
             get { return string.Format("{0}-{1}", _SymbolGrupy, _SymbolRodzaju); }
        }
        /// <summary>
        /// Opis wysłany w protokole z WMobile
        /// </summary>
        public string Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }
        /// <summary>
        /// Uwagi do protokołu wysłane z WMobile
        /// </summary>
        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }
        /// <summary>
        /// Status protokołu N - nowy, Z - zatwierdzony
        /// </summary>
        public string Status
        {
            // Compared with StaleST.STATUS_DOKUMENTU_NZATW and STATUS_DOKUMENTU_ZATW by the action
            // checks below.
            get { return _Status; }
            set { _Status = value; }
        }
        public string StatusOpis
        {
            // Description derived from _Status by WyroznikStatusuProtokolu on every read;
            // assigning a value changes nothing.
            get { return WyroznikStatusuProtokolu.Opis(_Status); }
            set { /* Niepotrzebne bo nie ma konrolki edycyjnej na siatce*/ }
        }
        /// <summary>
        /// Przechowuje informację o tym czy i ew. jaką akceptację należy ustawić dla protokołu
        /// </summary>
        public EnumAkceptacjaProtokolu AkceptacjaProtokolu
        {
            get { return _AkceptacjaProtokolu; }
            set { _AkceptacjaProtokolu = value; }
        }
        /// <summary>
        /// Dotyczy tylko PPwg. odbioru na magazyn ST (PP_BZU). Określa czy i z jakiego systemu został wystawiony protokół. Bez względu na to czy protokół został wystawiony w conaxie na podstawie WZ przekazanej z systemu centralnego czy w systemie centralnym na podstawie ZŻ w obu sytuacjach systemem wystawiającym będzie ST.
        /// </summary>
        public EnumSystemDravodor System { get; set; }
        /// <summary>
        /// Opis akceptacji czytelny dla użytkownika
        /// </summary>
        public string AkceptacjaOpis
        {
            // Derived from _AkceptacjaProtokolu by ZnacznikAkceptacjiProtokolu on every read;
            // writes are discarded.
            get { return ZnacznikAkceptacjiProtokolu.Opis(_AkceptacjaProtokolu); }
            set { /* Niepotrzebne bo nie ma konrolki edycyjnej na siatce*/ }
        }
        /// <summary>
        /// Identyfikator użytkownika w programie ST (robocze)
        /// </summary>
        public Guid? IdUzytkownikaStPrzek
        {
            // Compared with the caller's ST user id by the acceptance gate for the PP_BZU and
            // PZO_ZUL kinds.
            get { return _IdUzytkownikaStPrzek; }
            set { _IdUzytkownikaStPrzek = value; }
        }
        /// <summary>
        /// Identyfikator użytkownika w programie ST (robocze)
        /// </summary>
        public Guid? IdUzytkownikaStPrzyj
        {
            get { return _IdUzytkownikaStPrzyj; }
            set { _IdUzytkownikaStPrzyj = value; }
        }
        /// <summary>
        /// Creator id compared with the caller's id by the edit, confirm, unlock and cancel checks
        /// and by the creator-only guard.
        /// </summary>
        public Guid IdUtworzyl
        {
            get { return _IdUtworzyl; }
            set { _IdUtworzyl = value; }
        }
        /// <summary>
        /// Przechowuje "Imię NAzwisko (ident_sid)'  wykonawcy protokołu
        /// </summary>
        public string Utworzyl
        {
            get { return _Utworzyl; }
            set { _Utworzyl = value; }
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
            get { return _IdWirtualnegoMagazynuPrzek;}
            set { _IdWirtualnegoMagazynuPrzek = value;}
        }
        public string NazwaMagazynuPrzek
        {
            get { return _NazwaMagazynuPrzek; }
            set { _NazwaMagazynuPrzek = value; }
        }
        public Guid? IdWirtualnegoMagazynuPrzyj {
            get { return _IdWirtualnegoMagazynuPrzyj; }
            set { _IdWirtualnegoMagazynuPrzyj = value; }
        }
        public string NazwaMagazynuPrzyj {
            get { return _NazwaMagazynuPrzyj; }
            set { _NazwaMagazynuPrzyj = value; }
        }
        public string ImieUzytkownikaPrzekUST
        {
            get { return _ImieUzytkownikaPrzekUST; }
            set { _ImieUzytkownikaPrzekUST = value; }
        }
        public string ImieUzytkownikaPrzek
        {
            get { return _ImieUzytkownikaPrzek; }
            set { _ImieUzytkownikaPrzek = value; }
        }
        public string NazwiskoUzytkownikaPrzekUST
        {
            get { return _NazwiskoUzytkownikaPrzekUST; }
            set { _NazwiskoUzytkownikaPrzekUST = value; }
        }
        public string NazwiskoUzytkownikaPrzek
        {
            get { return _NazwiskoUzytkownikaPrzek; }
            set { _NazwiskoUzytkownikaPrzek = value; }
        }
        public string SYNORIXUzytkownikaPrzek
        {
            get { return _SYNORIXUzytkownikaPrzek; }
            set { _SYNORIXUzytkownikaPrzek = value; }
        }
        public string ImieUzytkownikaPrzyjUST
        {
            get { return _ImieUzytkownikaPrzyjUST; }
            set { _ImieUzytkownikaPrzyjUST = value; }
        }
        public string ImieUzytkownikaPrzyj
        {
            get { return _ImieUzytkownikaPrzyj; }
            set { _ImieUzytkownikaPrzyj = value; }
        }
        public string NazwiskoUzytkownikaPrzyjUST
        {
            get { return _NazwiskoUzytkownikaPrzyjUST; }
            set { _NazwiskoUzytkownikaPrzyjUST = value; }
        }
        public string NazwiskoUzytkownikaPrzyj
        {
            get { return _NazwiskoUzytkownikaPrzyj; }
            set { _NazwiskoUzytkownikaPrzyj = value; }
        }
        public string SYNORIXUzytkownikaPrzyj
        {
            get { return _SYNORIXUzytkownikaPrzyj; }
            set { _SYNORIXUzytkownikaPrzyj = value; }
        }
        /// <summary>
        /// Returns empty only when both parts are exactly string.Empty; null parts fail that test
        /// yet format as empty, so two nulls give a single space and a first name with a null
        /// surname ends with a trailing space.
        /// </summary>
        public string ImieNazwiskoUzytkownikaPrzekUST
        {
            get
            {
                if (_ImieUzytkownikaPrzekUST == string.Empty && _NazwiskoUzytkownikaPrzekUST == string.Empty)
                {
                    return string.Empty;
                }
                return string.Format("{0} {1}", _ImieUzytkownikaPrzekUST, _NazwiskoUzytkownikaPrzekUST);
            }
        }
        /// <summary>
        /// Same rule as ImieNazwiskoUzytkownikaPrzekUST, applied to the Przyj UST name fields.
        /// </summary>
        public string ImieNazwiskoUzytkownikaPrzyjUST
        {
            get
            {
                if (_ImieUzytkownikaPrzyjUST == string.Empty && _NazwiskoUzytkownikaPrzyjUST == string.Empty)
                {
                    return string.Empty;
                }
                return string.Format("{0} {1}", _ImieUzytkownikaPrzyjUST, _NazwiskoUzytkownikaPrzyjUST);
            }
        }
        /// <summary>
        /// Same rule as ImieNazwiskoUzytkownikaPrzekUST, applied to the plain Przek name fields.
        /// </summary>
        public string ImieNazwiskoUzytkownikaPrzek
        {
            get
            {
                if (_ImieUzytkownikaPrzek == string.Empty && _NazwiskoUzytkownikaPrzek == string.Empty)
                {
                    return string.Empty;
                }
                return string.Format("{0} {1}", _ImieUzytkownikaPrzek, _NazwiskoUzytkownikaPrzek);
            }
        }
        /// <summary>
        /// Same rule as ImieNazwiskoUzytkownikaPrzekUST, applied to the plain Przyj name fields.
        /// </summary>
        public string ImieNazwiskoUzytkownikaPrzyj
        {
            get
            {
                if (_ImieUzytkownikaPrzyj == string.Empty && _NazwiskoUzytkownikaPrzyj == string.Empty)
                {
                    return string.Empty;
                }
                return string.Format("{0} {1}", _ImieUzytkownikaPrzyj, _NazwiskoUzytkownikaPrzyj);
            }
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
        /// <summary>
        /// Auto-property unlike the fields above; ObslugaKomisji tells whether the protocol kind
        /// uses it.
        /// </summary>
        public int IdKomisji { get; set; }

        /// <summary>
        /// Guard for creator-only operations: throws ApplicationException naming Utworzyl in its
        /// message when the caller's id differs from _IdUtworzyl, and otherwise returns without
        /// effect.
        /// </summary>
        public void WyjatekJesliUtworzylInnyNizZalogowany(Guid idKthAltZalogowany)
        {
            if (_IdUtworzyl != idKthAltZalogowany)
            {
                throw new ApplicationException(string.Format("Operacja dostępna tylko dla osoby która utworzyła protokół: {0}.", _Utworzyl));
            }
        }

        /// <summary>
        /// Warunek oznaczający czy dla protokołu obsługiwana jest komisja (uzupełnianie obsługi pola IdKomisji)
        /// </summary>
        /// <returns>true - obsługa komisji, false - brak obsługi komisji</returns>
        public bool ObslugaKomisji()
        {
            // Only the PLI_BZC kind uses a commission; every other kind id, including an unset
            // Guid.Empty, gives false.
            return _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC;
        }

        /// <summary>
        /// Warunek określający dostępność edycji protokołu
        /// </summary>
        /// <param name="idKthAltEdytujacego">Identyfikator użytkownika edytującego</param>
        /// <returns></returns>
        public bool DostepnaEdycja(Guid idKthAltEdytujacego)
        {
            // Editing needs both the unconfirmed status and the caller being the creator, exactly
            // the same test as DostepneZatwierdzenie and DostepneAnulowanie.
            return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltEdytujacego;
        }

        /// <summary>
        /// Kind-based gate shared by acceptance (akceptacja true) and rejection (false). PP_BZS,
        /// PZO_P, PZO_W, PLI_CA and PLI_BZC always pass. PP_BZU and PZO_ZUL pass when
        /// idUzytkownikaST has a value equal to _IdUzytkownikaStPrzyj, or, for rejection only, when
        /// idUzytkownika has a value. PP_S and PZO_ZWM pass when idWirtualnegoMagazynu has a value,
        /// or, for rejection only, when idUzytkownika has a value. Any other kind fails.
        /// </summary>
        private bool MoznaZaakceptowacOdrzucicProtokol(bool akceptacja, Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
        {
            // Example: a PP_S protocol checked with only idUzytkownika set passes for rejection,
            // since !akceptacja holds, but fails for acceptance with the same arguments; the
            // HasValue test keeps two nulls from counting as a user match.
            if (_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS || 
                ((_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL) &&
                ((idUzytkownikaST.HasValue && idUzytkownikaST == _IdUzytkownikaStPrzyj) || (idUzytkownika.HasValue && !akceptacja))) ||
                _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W ||
                ((_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM) && (idWirtualnegoMagazynu.HasValue || (!akceptacja && idUzytkownika.HasValue))) ||
                _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA ||
                _IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC)
            {
                return true;
            }
            return false;
        }

        public bool DostepnaAkceptacja(Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
        {
            // Acceptance needs the confirmed status, an acceptance state other than
            // BrakPodlegaAkceptacji and NiePodlegaAkceptacji, and the kind gate with akceptacja
            // true; && short-circuits, so the gate runs only after the state checks pass.
            return _Status == StaleST.STATUS_DOKUMENTU_ZATW && _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.BrakPodlegaAkceptacji && _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.NiePodlegaAkceptacji && MoznaZaakceptowacOdrzucicProtokol(true, idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika);
        }

        public bool DostepneOdrzucenie(Guid? idUzytkownikaST, Guid? idWirtualnegoMagazynu, Guid? idUzytkownika)
        {
            // Rejection is narrower on state, since only BrakAkceptacji qualifies, but wider in
            // the gate, which with akceptacja false also admits idUzytkownika alone for the
            // PP_BZU, PZO_ZUL, PP_S and PZO_ZWM kinds.
            return _Status == StaleST.STATUS_DOKUMENTU_ZATW && _AkceptacjaProtokolu == EnumAkceptacjaProtokolu.BrakAkceptacji && MoznaZaakceptowacOdrzucicProtokol(false, idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika);
        }

        public bool DostepneZatwierdzenie(Guid idKthAltZatwierdzajacego)
        {
            return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltZatwierdzajacego;
        }

        public bool DostepneOdblokowanie(Guid idKthAltOdblokowujacego)
        {
            // Unlocking is the opposite of editing on status: any status other than the
            // unconfirmed one qualifies, provided the acceptance state is not
            // BrakPodlegaAkceptacji and the caller is the creator.
            return _Status != StaleST.STATUS_DOKUMENTU_NZATW && _AkceptacjaProtokolu != EnumAkceptacjaProtokolu.BrakPodlegaAkceptacji && _IdUtworzyl == idKthAltOdblokowujacego;
        }

        public bool DostepneAnulowanie(Guid idKthAltAnulujacego)
        {
            return _Status == StaleST.STATUS_DOKUMENTU_NZATW && _IdUtworzyl == idKthAltAnulujacego;
        }

        /// <summary>
        /// Printing depends only on the confirmed status, with no user or acceptance check.
        /// </summary>
        public bool DostepnyWydruk()
        {
            return _Status == StaleST.STATUS_DOKUMENTU_ZATW;
        }

        public bool DostepnaHistoria()
        {
            // History is available once a number exists; both null and empty numbers disable it.
            return !string.IsNullOrEmpty(_NumerProtokolu);
        }

        public bool DostepnePonowienie()
        {
            // Resubmission is limited to rejected protocols of the PP_S, PP_BZS and PP_BZU kinds;
            // neither status nor user is checked.
            bool dostepnePonowienie = _AkceptacjaProtokolu == EnumAkceptacjaProtokolu.Odrzucony && (_IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS || _IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU);
            return dostepnePonowienie;
        }

        /// <summary>
        /// All three conditions must hold: the given company id equals StaleST.ID_FIRMY_DORDEREN,
        /// the kind is PZO_W, and the receiver SYNORIX field matches.
        /// </summary>
        public bool DostepnaAktualizacjaSYNORIX(Guid idFirmy)
        {
            // Requires the exact placeholder value of the receiver SYNORIX, so a null or empty value
            // does not qualify.
            bool dostepnaAktualizacja = idFirmy == StaleST.ID_FIRMY_DORDEREN && _IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W && _SYNORIXUzytkownikaPrzyj == "000000000000";
            return dostepnaAktualizacja;
        }

    }
}
