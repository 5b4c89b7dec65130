using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter wyboru u¿ytkownika stanowiska terminalowego.
    /// </summary>
    public sealed class UzytkownicySTWyborPresenter : PresenterBazowy<IUzytkownicySTWyborView>, IUzytkownicySTWyborPresenter
    {
        /// <summary>
        /// Serwis dostêpu do konfiguracji serwisu terminalowego.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        /// <summary>
        /// Inicjalizacja presentera.
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Uruchomienie presentera.
        /// </summary>
        public override void Run()
        {
            base.Run();

            // Clearing the pick starts disabled and is enabled only once a user is shown.
            this.Polecenie("060").Enabled = false;
        }

        /// <summary>
        /// Aktywuje presenter.
        /// </summary>
        /// <param name="e">Parametry zdarzenia aktywacji lookup'u.</param>
        public override void Activate(TrybLookupEventArgs e)
        {
            base.Activate();
        }

        /// <summary>
        /// Delegat zdarzenia wyœwietlenia u¿ytkowników stanowisk terminalowych.
        /// </summary>
        private event Action _OnWyswietlUzytkownikowST;

        /// <summary>
        /// Delegat zdarzenia wyœwietlenia u¿ytkowników stanowisk terminalowych.
        /// </summary>
        event Action IUzytkownicySTWyborPresenter.OnWyswietlUzytkownikowST
        {
            add { this._OnWyswietlUzytkownikowST += value; }
            remove { this._OnWyswietlUzytkownikowST -= value; }
        }

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        private event Action _OnWybranoUzytkownikaST;

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action IUzytkownicySTWyborPresenter.OnWybranoUzytkownikaST
        {
            add { this._OnWybranoUzytkownikaST += value; }
            remove { this._OnWybranoUzytkownikaST -= value; }
        }

        /// <summary>
        /// Delegat zdarzenia usuniêcia wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        private event Action _AfterUsunWyborUzytkownikaST;

        /// <summary>
        /// Delegat zdarzenia usuniêcia wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action IUzytkownicySTWyborPresenter.AfterUsunWyborUzytkownikaST
        {
            add { this._AfterUsunWyborUzytkownikaST += value; }
            remove { this._AfterUsunWyborUzytkownikaST -= value; }
        }

        /// <summary>
        /// Identyfikator u¿ytkownika stanowiska terminalowego.
        /// </summary>
        Guid? IUzytkownicySTWyborPresenter.IdUzytkownikaST
        {
            get
            {
                // The view stores Guid.Empty for "no selection"; the presenter exposes that as
                // null.
                if (_Widok.IdUzytkownikaST == Guid.Empty)
                {
                    return null;
                }

                return _Widok.IdUzytkownikaST;
            }
        }

        /// <summary>
        /// Identyfikator u¿ytkownika STH alternatywnego.
        /// </summary>
        Guid? IUzytkownicySTWyborPresenter.IdKthAlt
        {
            get
            {
                if (_Widok.IdKthAlt == Guid.Empty)
                {
                    return null;
                }

                return _Widok.IdKthAlt;
            }
        }

        /// <summary>
        /// Czy mo¿na dokonywaæ wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        bool IUzytkownicySTWyborPresenter.DostepnyWybor
        {
            set
            {
                // Command 059 opens the selection; 060 clears it.
                this.Polecenie("059").Enabled = value;

                if (value)
                {
                    // Enabling selection turns on clearing only when a user is actually picked.
                    UstawDostepnoscPolecenUzytkownicySTWybor();
                }
                else
                {
                    this.Polecenie("060").Enabled = false;
                }
            }
        }

        /// <summary>
        /// Wyœwietla u¿ytkownika stH.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        void IUzytkownicySTWyborPresenter.WyswietlWybranegoUzytkownikaST(UzytkownicySTListaEventArgs e)
        {
            PrzypiszDaneWybranegoUzytkownikaST(e.IdUzytkownikaST, e.IdKthAlt, e.Imie, e.Nazwisko);
        }

        /// <summary>
        /// Dzieje siê po naciœniêciu przycisku wyboru u¿ytkownika.
        /// </summary>
        [Command("059")]
        private void PolecenieUzytkownicySTWyborWybierzUST_OnWykonaj()
        {
            // The configuration decides whether picking happens in a modal window handled by the
            // service, or through the browse controller via the event.
            if (_ServiceKonfigST.SUzytkownikowStShowModal())
            {
                // After the modal window the view may hold a new user, so the clear command's
                // state is worked out again.
                UstawDostepnoscPolecenUzytkownicySTWybor();

                if (this._OnWybranoUzytkownikaST != null)
                {
                    _OnWybranoUzytkownikaST();
                }
            }
            else if (this._OnWyswietlUzytkownikowST != null)
            {
                _OnWyswietlUzytkownikowST();
            }
        }

        /// <summary>
        /// Dzieje siê po usuniêciu wybranego u¿ytkownika.
        /// </summary>
        [Command("060")]
        private void PolecenieUzytkownicySTWyborUsunWyborUST_OnWykonaj()
        {
            // The view is cleared before the event, so handlers already see the empty state.
            PrzypiszDaneWybranegoUzytkownikaST(null, null, string.Empty, string.Empty);

            if (this._AfterUsunWyborUzytkownikaST != null)
            {
                _AfterUsunWyborUzytkownikaST();
            }
        }

        /// <summary>
        /// Ustawia dostêpnoœæ poleceñ wybranego u¿ytkownika.
        /// </summary>
        private void UstawDostepnoscPolecenUzytkownicySTWybor()
        {
            // Guid.Empty is the "nothing picked" marker for the user id.
            this.Polecenie("060").Enabled = _Widok.IdUzytkownikaST != Guid.Empty;
        }

        /// <summary>
        /// Ustawia parametry u¿ytkownika stH.
        /// </summary>
        /// <param name="idUzytkownikaST">Identyfikator u¿ytkownika SH.</param>
        /// <param name="idKthAlt">Identyfikator u¿ytkownika STH alternatywnego.</param>
        /// <param name="imie">Imiê u¿ytkownika ST.</param>
        /// <param name="nazwisko">Nazwisko u¿ytkownika ST.</param>
        private void PrzypiszDaneWybranegoUzytkownikaST(Guid? idUzytkownikaST, Guid? idKthAlt, string imie, string nazwisko)
        {
            _Widok.IdUzytkownikaST = idUzytkownikaST ?? Guid.Empty;
            _Widok.IdKthAlt = idKthAlt ?? Guid.Empty;
            // With no user id the label is the fixed text, whatever names were passed; for example
            // "Jan" and "Kowalski" give "Jan Kowalski".
            _Widok.ImieNazwiskoUzytkownikaST = idUzytkownikaST == null ? "nie wybrano" : string.Format("{0} {1}", imie, nazwisko);
            UstawDostepnoscPolecenUzytkownicySTWybor();
        }
    }
}
