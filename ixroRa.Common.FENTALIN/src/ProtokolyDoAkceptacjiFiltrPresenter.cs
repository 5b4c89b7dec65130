using System;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using DevExpress.XtraPrinting;


namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Prezenter filtru protokołów przekazywanych do akceptacji.
    /// </summary>
    public sealed class ProtokolyDoAkceptacjiFiltrPresenter : PresenterBazowy<IProtokolyDoAkceptacjiFiltrView>, IProtokolyFiltrPresenter
    {
        /// <summary>
        /// Explicit interface event is backed by this field so the command can test for subscribers
        /// before building the filter.
        /// </summary>
        private Action<ProtokolyFiltrEventArgs> _OnWyswietlListeProtokolow;
        #region Metody cyklu życia prezenter

        /// <summary>
        /// Inicjuje prezenter.
        /// </summary>
        public override void Initialize()
        {            
        }

        /// <summary>
        /// Uruchamia prezenter.
        /// </summary>
        public override void Run()
        {
            // Base run must finish before the view's date fields are set.
            base.Run();
            // Default range runs from the first day of the current month to today, e.g. today 17th
            // gives 1st to 17th.
            _Widok.OdDatyProtokolu = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _Widok.DoDatyProtokolu = DateTime.Today;
        }
        #endregion

        #region Implementacja metod i zdarzeń z interfejsu IProtokoly...Filtr...

        /// <summary>
        /// Zdarzenie występujące w momencie wysłania żądania o wyświetlenie listy protokołów.
        /// </summary>
        event Action<ProtokolyFiltrEventArgs> IProtokolyFiltrPresenter.OnWyswietlListeProtokolow
        {
            add { _OnWyswietlListeProtokolow += value; }
            remove { _OnWyswietlListeProtokolow -= value; }
        }

        /// <summary>
        /// Ustala, co ma być wyświetlone w filtrze gdy widok filtru jest w trybie użytkownika edytującego protokół / dokument ST.
        /// </summary>
        EnumUtworzylPrzekazalPrzyjalFiltr IProtokolyFiltrPresenter.FiltrUtworzylPrzekazalPrzyjalDostepny
        {
            // Setter ignores the value; this filter always uses the created, handed-over or
            // accepted-by-user mode.
            set
            {
            }
        }

        /// <summary>
        /// Ustala, co ma być wyświetlone w filtrze gdy widok filtru jest w trybie użytkownika edytującego protokół / dokument ST.
        /// </summary>
        EnumWMUStUzytkZalogFiltr IProtokolyFiltrPresenter.FiltrWMUStUzytkZalog
        {
            get
            {
                // Derived from session parameters on every read, so an ST user always wins over a
                // regular user when both are set.
                return UproszczonyFiltrWMUStUzytkZalog();
            }
            set
            {
                // Setter always throws; the filter mode is fixed by the logged-in user type.
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Ustala, czy ma być pokazany filtr lokalizacji przekazującej.
        /// </summary>
        bool IProtokolyFiltrPresenter.FiltrLokPrzekazujaca
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ustala, czy ma być pokazany filtr lokalizacji przyjmującej.
        /// </summary>
        bool IProtokolyFiltrPresenter.FiltrLokPrzyjmujaca
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Zwraca prezenterowi żądanie wyświetlenia listy dokumentów.
        /// </summary>
        void IProtokolyFiltrPresenter.WyswietlListeProtokolow()
        {
            PolecenieProtokolyDoAkceptacjiFiltrWyswietl_OnWykonaj();
        }

        /// <summary>
        /// Ustala, documenty w którym użytkownik przyjął / przekazał będą wyświetlone w filtrze.
        /// </summary>
        /// <returns>Filtr w którym użytkownik jest powiązany z protokołem / dokumentem.</returns>
        private EnumWMUStUzytkZalogFiltr UproszczonyFiltrWMUStUzytkZalog()
        {
            // - uzytkownik ST -> filtruj po WM w któym uzytkownik ST jest uprawniony
            if (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value)
                return EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt;
            // - uzytkownik ixroRa -> filtruj po wszystkim
            else if (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] != DBNull.Value)
                return EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog;
            // - jakikolwiek inny -> wyjatek
            throw new ApplicationException("Listę protokołów może wyświetlić tylko użytkownik systemu ixroRa lub użytkownik ST / wyposażenia.");
        }

        /// <summary>
        /// Wywoływane w celu wyświetlenia listy protokołów.
        /// </summary>
        [Command("068")]
        private void PolecenieProtokolyDoAkceptacjiFiltrWyswietl_OnWykonaj()
        {
            if (_OnWyswietlListeProtokolow != null)
            {
                // Trimmed value is written back to the view so the search and any later "not
                // found" message use the number without surrounding spaces.
                _Widok.NumerProtokolu = _Widok.NumerProtokolu.Trim();
                // A pending acceptance task is consumed once: removing it from the session means
                // only this first listing is narrowed to that task's protocol.
                EZadanie zadanie = (EZadanie)_Sesja.Parametry[StaleST.E_ZADANIE, null];
                if (zadanie != null && zadanie is EZadanieAkceptacjaProtokolu)
                    _Sesja.Parametry.UsunParametr(StaleST.E_ZADANIE);

                // Built only when a subscriber exists; otherwise the view is not trimmed and the
                // task stays in the session. The flag after the number is 1 only for the "awaiting
                // acceptance" filter.
                _OnWyswietlListeProtokolow(new ProtokolyFiltrEventArgs(UproszczonyFiltrWMUStUzytkZalog(),
                    EnumUtworzylPrzekazalPrzyjalFiltr.Utworzyl | EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal | EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal, _Widok.AkceptacjaProtokolu,
                    0, 0,  
                    _Widok.OdDatyWybrano ? new DateTime?(_Widok.OdDatyProtokolu) : null,
                    _Widok.DoDatyWybrano ? new DateTime?(_Widok.DoDatyProtokolu) : null,
                    _Widok.NumerProtokolu, (int)_Widok.AkceptacjaProtokolu == (int)EnumAkceptacjaProtokoluFiltr.eapBrakAkceptacji ? 1 : 0,
                    0, 0, false, null,
                    zadanie != null && zadanie is EZadanieAkceptacjaProtokolu ? (Guid?)zadanie.IdZadania : null, null, _Widok.IloscWierszy));
            }
        }
        #endregion
    }
}
