using System;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Prezenter listy protokołów przekazywanych do akceptacji.
    /// </summary>
    public sealed class ProtokolyListaPresenter : PresenterBazowy<IProtokolyListaView>, IProtokolyListaPresenter
    {
        private int _IloscWszystkichProtokolow;

        // parametry dla operacji pobierania danych o protokołach dla przekazanych filtrów
        private ProtokolyFiltrEventArgs ProtokolyFiltr
        {
            get { return (ProtokolyFiltrEventArgs)_Widok.StanWidoku[Id]; }
            set { _Widok.StanWidoku[Id] = value; }
        }

        // string z danymi atrybutami sortowania dla operacji pobierania danych o protokołach dla przekazanych filtrów
        private string ProtokolySort
        {
            get { return _Widok.ObslugaSortowania != null ? ObslugaXml.ObiektDoXml<SortowanePoleEventArgs>(_Widok.ObslugaSortowania.ParametrySortowania) : null; }
        }

        #region Atrybuty - referencje do service'ów

        /// <summary>
        /// Service odpowiadający za obsługę protokołów (baza danych).
        /// </summary>
        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        /// <summary>
        /// Service obsługujący konfigurację ST.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        /// <summary>
        /// Service obsługujący akceptację protokołów.
        /// </summary>
        [ServiceDependency]
        public IProtokolyAkceptacjaService _ServiceProtokolyAkceptacja { get; set; }

        /// <summary>
        /// Service obsługujący operacje dla modułu zamówień.
        /// </summary>
        [ServiceDependency]
        public IEZamowieniaService _EZamowieniaService { get; set; }

        #endregion

        #region Metody cyklu życia prezenter

        /// <summary>
        /// Inicjuje prezenter.
        /// </summary>
        public override void Initialize()
        {
            _Widok.OnStronicowaneZrodloDanychSelect += Widok_OnStronicowaneZrodloDanychSelect;
            _Widok.OnStronicowaneZrodloDanychSelectCount += Widok_OnStronicowaneZrodloDanychSelectCount;
            _Widok.OnWybranoProtokol += Widok_OnWybranoProtokol;
#if !(CARELOGISTIC || MOBILESYSTEM)
            _Widok.OnOpcjeWydruku += Widok_OnOpcjeWydruku;
#endif
            _Widok.OnEksportujXml += Widok_OnEksportujXml;
        }

        /// <summary>
        /// Uruchamia prezenter.
        /// </summary>
        public override void Run()
        {
            base.Run();
            UstawDostepnoscPolecenStart();
            _Sesja.CommandManager.Polecenie("027").Visible = false;
        }

        private void UstawDostepnoscPolecenStart()
        {
            if (_OnUstawDostepnoscPolecen != null)
            {
                _OnUstawDostepnoscPolecen("029", false, false);                     // przeglądaj
                _OnUstawDostepnoscPolecen("030", true, true);                       // dodaj
                _OnUstawDostepnoscPolecen("031", false, false);                     // edytuj
                _OnUstawDostepnoscPolecen("032", false, false);                     // akceptuj
                _OnUstawDostepnoscPolecen("033", false, false);                     // odrzuc
                _OnUstawDostepnoscPolecen("034", false, false);                     // zatwierdź
                _OnUstawDostepnoscPolecen("035", false, false);                     // odblokuj
                _OnUstawDostepnoscPolecen("036", false, false);                     // anuluj
                _OnUstawDostepnoscPolecen("037", false, false);                     // drukuj
                _OnUstawDostepnoscPolecen("038", false, false);                     // od ST
                _OnUstawDostepnoscPolecen("039", false, false);                     // historia
                _OnUstawDostepnoscPolecen("040", false, false);                     // ponow przyjęcie na stan
            }
        }

        #endregion

        #region Implementacja metod i zdarzeń z interfejsu IProtokoly...Lista...

        /// <summary>
        /// Zdarzenie występujące w momencie wybrania / zmiany obecnie wybranego w liście protokołu.
        /// </summary>
        private event Action _OnWybranoProtokol;
        event Action IProtokolyListaPresenter.OnWybranoProtokol
        {
            add { _OnWybranoProtokol += value; }
            remove { _OnWybranoProtokol -= value; }
        }

        /// <summary>
        /// Generowane w momencie informowania aplikacji o konieczności włączenia / wyłączenia
        /// oraz wyświetlenia / ukrycia polecenia.
        /// </summary>
        private event EventOnUstawDostepnoscPolecen _OnUstawDostepnoscPolecen;
        event EventOnUstawDostepnoscPolecen IProtokolyListaPresenter.OnUstawDostepnoscPolecen
        {
            add { _OnUstawDostepnoscPolecen += value; }
            remove { _OnUstawDostepnoscPolecen -= value; }
        }

        /// <summary>
        /// Zwraca, zwraca wybrany protokół.
        /// </summary>
        Protokol IProtokolyListaPresenter.ProtokolWybrany
        {
            get { return _Widok.WybranoProtokol() ? _Widok.ProtokolWybrany : null; }
            set { if (value != null) { _Widok.ProtokolWybrany = value; Widok_OnWybranoProtokol(); } }
        }

        /// <summary>
        /// Wypełnia widok listą protokołów na podstawie przekazanego filtru.
        /// </summary>
        /// <param name="e">Filtr listy protokołów.</param>
        void IProtokolyListaPresenter.WyswietlListeProtokolow(ProtokolyFiltrEventArgs e)
        {
            ProtokolyFiltr = e;
            _Widok.WyswietlListeProtokolow(e);
        }

        /// <summary>
        /// Odpowiedzialna za zmianę statusu obecnego protokołu w liście i jego odpowiednie wyświetlanie.
        /// </summary>
        /// <param name="status">Nowy status protokołu.</param>
        void IProtokolyListaPresenter.ZmienStatusProtokolu(string status)
        {
            WyjatekJesliNieWybranoProtokolu();
            Protokol protokol = _Widok.ProtokolWybrany;

            // jeśli status jest anul. to sprawdzamy konfigurację automatycznego usunięcia elementów z protokołu (CARELOGISTIC)
            bool akcjaUsunDokSt = false;
            XDocument zamowienieXml = null;
            if (status == StaleST.STATUS_DOKUMENTU_ANUL)
            {
                akcjaUsunDokSt = _ServiceKonfigST.AutoUsunElementyAnulowanegoProtokolu();
                if (akcjaUsunDokSt)
                    zamowienieXml = _EZamowieniaService.DaneProtokoluXml(protokol);
            }

            bool akcjaAkceptuj = false;
            if (status == StaleST.STATUS_DOKUMENTU_ANUL && protokol.NumerProtokolu == string.Empty)
            {
                _ProtokolyDB.UsunProtokol(protokol);
                _Widok.ListaProtokolowUsunWybrany();
            }
            else
            {
                _ProtokolyDB.ZmienStatusProtokolu(protokol, status, !akcjaAkceptuj);

                protokol.Status = status;
                protokol.LpModyfikacji++;
                // po zatwierdzeniu odrzuconego protokołu wracamy do stanu nie zaakceptowany
                if (status == StaleST.STATUS_DOKUMENTU_ZATW && protokol.AkceptacjaProtokolu == EnumAkceptacjaProtokolu.Odrzucony)
                    protokol.AkceptacjaProtokolu = EnumAkceptacjaProtokolu.BrakAkceptacji;

                _Widok.ProtokolWybranyOdswiez(protokol);
            }
            UstawDostepnoscPolecenProtokolu();

            if (akcjaAkceptuj)
                ((IProtokolyListaPresenter)this).AkceptujProtokol(null);
            else if (akcjaUsunDokSt && zamowienieXml != null)
                _EZamowieniaService.UsunProtokolPrzyjeciaNaStan(zamowienieXml);
        }

        /// <summary>
        /// Wykonuje akceptację protokołu.
        /// </summary>
        void IProtokolyListaPresenter.AkceptujProtokol(Guid? idOrganizacjiAkceptacji)
        {
            WyjatekJesliNieWybranoProtokolu();

            Protokol protokol = _Widok.ProtokolWybrany;
            if (!_Widok.PotwierdzAkceptacje())
                return;

            _ProtokolyDB.AkceptujProtokol(protokol, idOrganizacjiAkceptacji, EnumSystemDravodor.ixroRa);

            protokol.AkceptacjaProtokolu = EnumAkceptacjaProtokolu.Akceptacja;
            protokol.LpModyfikacji++;
            _Widok.ProtokolWybranyOdswiez(protokol);
            UstawDostepnoscPolecenProtokolu();

            if (idOrganizacjiAkceptacji != null)
                _MessageBoxService.Informacja(_ServiceKonfigST.OstrzezeniePoZmianieLokAkceptowanegoProtokolu());
        }

        /// <summary>
        /// Wykonuje odrzucenie protokołu.
        /// </summary>
        /// <param name="uwagi">Uwagi do odrzuconego protokołu.</param>
        void IProtokolyListaPresenter.OdrzucProtokol(string uwagi)
        {
            WyjatekJesliNieWybranoProtokolu();
            Protokol protokol = _Widok.ProtokolWybrany;
            if (string.IsNullOrWhiteSpace(uwagi))
                return;

            // jeśli konfiguracja dopuszcza możliwość automatycznego usunięcia elementów z protokołu odrzuconego
            // (tylko CARELOGISTIC) to sprawdzamy czy użytkownik nie chce skorzystać z tej możliwości
            bool akcjaUsunDokSt = _ServiceKonfigST.AutoUsunElementyOdrzucanegoProtokolu();
            XDocument zamowienieXml = null;
            if (akcjaUsunDokSt)
                zamowienieXml = _EZamowieniaService.DaneProtokoluXml(protokol);

            _ProtokolyDB.OdrzucProtokol(protokol, uwagi);
            protokol.AkceptacjaProtokolu = EnumAkceptacjaProtokolu.Odrzucony;
            protokol.LpModyfikacji++;
            if (akcjaUsunDokSt)
            {
                protokol.Status = StaleST.STATUS_DOKUMENTU_NZATW;
                protokol.LpModyfikacji++;
            }

            _Widok.ProtokolWybranyOdswiez(protokol);
            UstawDostepnoscPolecenProtokolu();
            if (akcjaUsunDokSt && zamowienieXml != null)
                _EZamowieniaService.UsunProtokolPrzyjeciaNaStan(zamowienieXml);
        }
        #if !(CARELOGISTIC || MOBILESYSTEM)
        /// <summary>
        /// Wykonuje wydruk protokołu.
        /// </summary>
        void IProtokolyListaPresenter.DrukujProtokol()
        {
            WyjatekJesliNieWybranoProtokolu();
            Protokol protokol = _Widok.ProtokolWybrany;

            ViewManager.Load("RaportWin", new RaportProtokolParametryWejsciowe(protokol.IdProtokolu));
            protokol.Wydrukowany = true;
            _Widok.ProtokolWybranyOdswiez(protokol);
        }
        #endif

        /// <summary>
        /// Aktualizuje SYNORIX w obecnie wybranym protokole.
        /// </summary>
        void IProtokolyListaPresenter.AktualizujSYNORIX(string idKontrahenta)
        {
            WyjatekJesliNieWybranoProtokolu();

            Protokol protokol = _Widok.ProtokolWybrany;
            protokol.SYNORIXUzytkownikaPrzyj = idKontrahenta;
            _ProtokolyDB.AktualizujSYNORIX(protokol);
            _Widok.ProtokolWybranyOdswiez(protokol);
        }
        #endregion

        #region Implementacja metody i zdarzeń z interfejsu IProtokolyListaView
        /// <summary>
        /// Metoda wykonywana w celu odczytania listy protokołów.
        /// </summary>
        private Protokoly Widok_OnStronicowaneZrodloDanychSelect(int startRowIndex, int maximumRows)
        {
            UstawDostepnoscPolecenStart();
            ProtokolyFiltrEventArgs filtr = ProtokolyFiltr;
            Protokoly protokoly = _ProtokolyDB.WczytajListeProtokolow(filtr, ProtokolySort, startRowIndex, maximumRows, out _IloscWszystkichProtokolow);
            if (protokoly.Count == 0) _Widok.WyswietlInfoBrakProtokolow(InfoBrakProtokolow(filtr));
            _Sesja.CommandManager.Polecenie("027").Visible = protokoly.Count > 0;
            return protokoly;
        }

        private string InfoBrakProtokolow(ProtokolyFiltrEventArgs e)
        {
            string s = "nie odnaleziono protokołu";
            string filtrTekstowe = string.Empty;
            if (e.IdRodzaju != StaleST.ID_WSZYSTKIE_LOOKUP)
                filtrTekstowe += string.Format(" [{0}]", ProtokolyStale.SymbolRodzaju(e.IdRodzaju));
            else if (e.IdGrupy != StaleST.ID_WSZYSTKIE_LOOKUP)
                filtrTekstowe += string.Format(" [{0}]", ProtokolyStale.SymbolGrupy(e.IdGrupy));

            switch (e.AkceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokoluFiltr.eapAkceptacja:
                    filtrTekstowe += string.Format(" [akceptacja]");
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapBrakAkceptacji:
                    filtrTekstowe += string.Format(" [brak akceptacji]");
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapNiePodlegajaceAkceptacji:
                    filtrTekstowe += string.Format(" [nie podlegające]");
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapOdrzucone:
                    filtrTekstowe += string.Format(" [odrzucone]");
                    break;
            }

            switch (e.FiltrDokST)
            {
                case 1:
                    filtrTekstowe += string.Format(" [protokoły całkowicie powiązane z dokumentami ST]");
                    break;
                case 2:
                    filtrTekstowe += string.Format(" [protokoły niepowiązane lub powiązane częściowo]");
                    break;
            }
            switch (e.FiltrRozlicz)
            {
                case 1:
                    filtrTekstowe += string.Format(" [protokoły rozliczone]");
                    break;
                case 2:
                    filtrTekstowe += string.Format(" [protokoły nierozliczone]");
                    break;
            }

            if (e.OdDatyProtokolu != null)
                filtrTekstowe += string.Format(" [od {0}]", e.OdDatyProtokolu.Value.ToString(Stale.FORMAT_DATY));
            if (e.DoDatyProtokolu != null)
                filtrTekstowe += string.Format(" [do {0}]", e.DoDatyProtokolu.Value.ToString(Stale.FORMAT_DATY));
            if (e.NumerProtokolu != string.Empty)
                filtrTekstowe += string.Format(" [numer {0}]", e.NumerProtokolu);
            if (filtrTekstowe != string.Empty)
                s = string.Format("{0} dla filtru: {1}", s, filtrTekstowe);
            return s;
        }

        /// <summary>
        /// Metoda wykonywana w celu informacji co do ilości dostępnych wszystkich protokołów.
        /// </summary>
        /// <returns></returns>
        private int Widok_OnStronicowaneZrodloDanychSelectCount()
        {
            _Widok.Stopka = string.Format("wszystkich protokołów: {0}", _IloscWszystkichProtokolow);
            return _IloscWszystkichProtokolow;
        }

        /// <summary>
        /// Polecenie odpowiedzialne za eksport listy protokołów do arkusza kalkulacyjnego
        /// (informacja, że wszystkie atrybuty definiujące polecenie MUSZĄ mieć przypisane atrybuty w metodzie).
        /// </summary>
        [Command("027", true)]
        private void PolecenieProtokolyFiltrWyswietlXls_OnWykonaj()
        {
            if (_Widok.ListaProtokolow == null)
                return;

            // jeśli mamy coś do eksportowania, to eksportujemy
            if (_Widok.ListaProtokolow.Count > 0)
                _Widok.EksportujListeProtokolow();
        }

        #if !(CARELOGISTIC || MOBILESYSTEM)
        /// <summary>
        /// Metoda wykonywana w celu wyświetlenia okna opcji drukowania protokołu.
        /// </summary>
        private void Widok_OnOpcjeWydruku()
        {
            WyjatekJesliNieWybranoProtokolu();
            
            Protokol protokol = _Widok.ProtokolWybrany;
            ViewManager.Load<IProtokolyObslugaView>(new ProtokolyObslugaParametry(protokol));
            _Widok.ProtokolWybranyOdswiez(protokol);
        }
        #endif

        /// <summary>
        /// Metoda wykonywana w celu eksportu listy protokołów do pliku formatu XML.
        /// </summary>
        private string Widok_OnEksportujXml(string plikXml)
        {
            Protokoly protokoly;
            // optymalizacja dla trybu ST, gdy lista protokołów jest już wczytana (już jest na ekranie) to po co ją wczytywać jeszcze raz?
            if (_Sesja.Typ() == TypSesji.WinApplication)
                protokoly = _Widok.ListaProtokolow;
            else
            {
                int ilosc;
                protokoly = _ProtokolyDB.WczytajListeProtokolow(ProtokolyFiltr, ProtokolySort, 0, int.MaxValue, out ilosc);
            }
            // eksport do XML
            string dane = _ProtokolyDB.WczytajListeProtokolowXls(protokoly);
            // zapis do pliku
            if (!string.IsNullOrEmpty(plikXml))
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(plikXml, false))
                {
                    sw.Write(dane);
                    sw.Flush();
                }
            }
            // zwracamy wyeksportowane dane
            return dane;
        }
        #endregion

        #region Implementacja pozostałych / wewnętrznych metod

        /// <summary>
        /// Pilnuje, aby użytkownik działał na wybranym protokole.
        /// </summary>
        private void WyjatekJesliNieWybranoProtokolu()
        {
            if (!_Widok.WybranoProtokol())
                throw new ApplicationException("Nie wybrano protokołu.");
        }

        /// <summary>
        /// Aktualizuje stan elementów interfejsu użytkownika odpowiedzialnych za wykonywanie operacji na protokołach.
        /// </summary>
        private void UstawDostepnoscPolecenProtokolu()
        {
            if (_OnUstawDostepnoscPolecen != null)
            {
                bool wybranoProtokol = _Widok.WybranoProtokol();
                bool protokolyNiePuste = _Widok.IloscProtokolow > 0;
                Guid? idUzytkownika = _Sesja.Parametry.IdUzytkownika;
                Guid? idUzytkownikaST = _Sesja.Parametry.IdUzytkownikaST();
                Guid? idWirtualnegoMagazynu = ObiektDB.AsNullable<Guid>(_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU]);              // jeśli jesteśmy na WM, to chcemy wykonywać działania powiązane tylko z protokołami na tym WM
                Guid idKthAltUzytkownika = (Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA];

                Protokol protokol = wybranoProtokol ? _Widok.ProtokolWybrany : null;
                _OnUstawDostepnoscPolecen("029", wybranoProtokol, protokolyNiePuste);   // przeglądaj
                _OnUstawDostepnoscPolecen("031", wybranoProtokol && protokol.DostepnaEdycja(idKthAltUzytkownika), protokolyNiePuste); // edytuj

                _OnUstawDostepnoscPolecen("032", wybranoProtokol && protokol.DostepnaAkceptacja(idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika), protokolyNiePuste); // akceptuj
                _OnUstawDostepnoscPolecen("033", wybranoProtokol && protokol.DostepneOdrzucenie(idUzytkownikaST, idWirtualnegoMagazynu, idUzytkownika), protokolyNiePuste); // odrzuc

                _OnUstawDostepnoscPolecen("034", wybranoProtokol && protokol.DostepneZatwierdzenie(idKthAltUzytkownika), protokolyNiePuste);        // zatwierdź
                _OnUstawDostepnoscPolecen("035", wybranoProtokol && protokol.DostepneOdblokowanie(idKthAltUzytkownika), protokolyNiePuste);          // odblokuj
                _OnUstawDostepnoscPolecen("036", wybranoProtokol && protokol.DostepneAnulowanie(idKthAltUzytkownika), protokolyNiePuste);            // anuluj
                _OnUstawDostepnoscPolecen("037", wybranoProtokol && protokol.DostepnyWydruk(), protokolyNiePuste);                                   // drukuj
                _OnUstawDostepnoscPolecen("038", wybranoProtokol, protokolyNiePuste && _ServiceKonfigST.KOLScanWspolpraca());                        // od ST
                _OnUstawDostepnoscPolecen("039", wybranoProtokol && protokol.DostepnaHistoria(), protokolyNiePuste);                                 // historia
                _OnUstawDostepnoscPolecen("040", wybranoProtokol && protokol.DostepnePonowienie(), protokolyNiePuste && idWirtualnegoMagazynu == null);          // ponow
            }
        }

        /// <summary>
        /// Metoda wykonywana w momencie informowania aplikacji o wybraniu nowego / innego protokołu.
        /// </summary>
        private void Widok_OnWybranoProtokol()
        {
            UstawDostepnoscPolecenProtokolu();

            if (_OnWybranoProtokol != null)
                _OnWybranoProtokol();
        }
        #endregion
    }
}
