/*
 * Controls the protocol filter screen, linking the filter presenter, the group/kind controller,
 * the virtual warehouse lookup, the ST user lookup and the organisation lookup. On a show-list
 * request it checks the chosen warehouse and the active filter mode (WM, USt or logged-in user)
 * against the session's own warehouse. It then fills the args with warehouse, ST user, group, kind
 * and the organisation for the chosen location side, and raises its own event. Warehouse and user
 * selections, the list of loaded warehouses and command "028" change the filter mode and recompute
 * whether command "026" is enabled and which created/transferred/received options are offered.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ProtokolyFiltrController : ControllerBazowy, IProtokolyFiltrController
    {
        #region Zmienne i obiekty prywatne

        /// <summary>
        /// Backs the explicit interface event, and stays null while no one subscribes.
        /// </summary>
        private event Action<ProtokolyFiltrEventArgs> _OnWyswietlListeProtokolow;

        #endregion
        #region Presentery

        [PresenterDependency]
        public IProtokolyFiltrPresenter _PresenterProtokolyFiltr { get; set; }

        [ControllerDependency(typeof(GrupyRodzajeProtokolowController))]
        public IGrupyRodzajeProtokolowController _ControllerGrupyRodzajeProtokolow { get; set; }

        #endregion
        #region Presentery / controllery

        [PresenterDependency]
        public IWirtualneMagazynyLookupPresenter _PresenterWirtualneMagazynyLookup { get; set; }

        [ControllerDependency(typeof(UzytkownicySTLookupController))]
        public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }

        [ControllerDependency]
        public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

        #endregion
        #region Usługi

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        #endregion
        #region Metody publiczne

        public override void Initialize()
        {
            _PresenterProtokolyFiltr.OnWyswietlListeProtokolow += PresenterProtokolyFiltr_OnWyswietlListeProtokolow;

            // Browse mode is pushed to the group presenter before it activates, so it loads groups
            // with the browse arguments and does not preselect a group.
            _ControllerGrupyRodzajeProtokolow.TrybPracy = EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyPrzeglad;

            _PresenterWirtualneMagazynyLookup.TrybPracy = EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladProtokolow;
            // Picking a warehouse switches the filter to WM mode in the handler below.
            _PresenterWirtualneMagazynyLookup.OnWybranoWirtualnyMagazyn += PresenterWirtualneMagazynyLookup_OnWybranoWirtualnyMagazyn;
            // Runs after the warehouses are read and can switch to logged-in user mode.
            _PresenterWirtualneMagazynyLookup.OnOdczytWirtualnychMagazynow += PresenterWirtualneMagazynyLookup_OnOdczytWirtualnychMagazynow;

            // Limits which ST users the lookup offers, using the warehouse-rights check.
            _ControllerUzytkownicySTLookup.DostepniUzytkownicyST = DostepniUzytkownicyST.SprawdzeniePrawaWM;
            _ControllerUzytkownicySTLookup.OnWybranoUzytkownikaST += ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST;
        }

        #endregion
        #region IProtokolyFiltrController

        event Action<ProtokolyFiltrEventArgs> IProtokolyFiltrController.OnWyswietlListeProtokolow
        {
            add { _OnWyswietlListeProtokolow += value; }
            remove { _OnWyswietlListeProtokolow -= value; }
        }

        void IProtokolyFiltrController.WyswietlListeProtokolow()
        {
            _PresenterProtokolyFiltr.WyswietlListeProtokolow();
        }

        #endregion
        #region Zdarzenia

        private void PresenterProtokolyFiltr_OnWyswietlListeProtokolow(ProtokolyFiltrEventArgs e)
        {
            // With no listener nothing is validated and no lookup is activated.
            if (_OnWyswietlListeProtokolow != null)
            {
                // sprawdzić czy wybrano użytkownika ST / wyposażenia
                _ControllerUzytkownicySTLookup.Activate(new TrybLookupEventArgs(EnumTrybLookup.Down));

                Guid idUzytkownikaST;
                // Checked before the mode switch, so every mode, including the ST user mode, needs
                // a warehouse.
                if (!_PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu.HasValue)
                {
                    throw new ApplicationException("Brak wirtualnego magazynu.");
                }

                // WM mode and logged-in user mode keep Guid.Empty, and the logged-in user mode has
                // no case in the switch.
                idUzytkownikaST = Guid.Empty;

                switch (e.FiltrWMUStUzytkZalog)
                {
                    case EnumWMUStUzytkZalogFiltr.ewuuFiltrWM:
                        // sprawdzić czy przegląd protokołów tylko dla WM posiadacza
                        if (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != DBNull.Value)
                        {
                            // A session with its own warehouse may only list that warehouse. For
                            // example, with own warehouse A and warehouse B chosen, this throws.
                            // Without an own warehouse any choice passes.
                            if (_PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu.Value !=
                                (Guid)_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU])
                            {
                                throw new ApplicationException("Posiadacz wirtualnego magazynu może przeglądać tylko protokoły dotyczące jego WM.");
                            }
                        }
                        break;
                    case EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt:
                        // With no ST user chosen, only a session without its own warehouse may
                        // continue, and it gets the all-users lookup marker. A warehouse owner
                        // gets a warning instead.
                        if (_ControllerUzytkownicySTLookup.IdUzytkownikaST == null)
                        {
                            if (_Sesja.Parametry.IdWirtualnegoMagazynu() == null)
                            {
                                idUzytkownikaST = StaleST.ID_WSZYSTKIE_LOOKUP;
                            }
                            else
                            {
                                throw new Wyjatek("Nie wskazano użytkownika ST.", TypOknaDialogowego.Ostrzezenie);
                            }
                        }
                        else
                        {
                            idUzytkownikaST = _ControllerUzytkownicySTLookup.IdUzytkownikaST.Value;
                        }
                        break;
                }

                // HasValue was checked above, so Value does not throw here.
                e.IdWirtualnegoMagazynu = _PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu.Value;
                e.IdUzytkownikaST = idUzytkownikaST;
                e.IdGrupy = _ControllerGrupyRodzajeProtokolow.IdGrupy;
                e.IdRodzaju = _ControllerGrupyRodzajeProtokolow.IdRodzaju;
                // The same organisation id goes to at most one side: FiltrLokalizacja 0 sets the
                // transferring side, 1 sets the receiving side, and any other value leaves both
                // null.
                e.IdOrganizacjiLokPrzek = _PresenterProtokolyFiltr.FiltrLokPrzekazujaca ? _ControllerOrganizacjeLookup.IdOrganizacji : null;
                e.IdOrganizacjiLokPrzyj = _PresenterProtokolyFiltr.FiltrLokPrzyjmujaca ? _ControllerOrganizacjeLookup.IdOrganizacji : null;

                _OnWyswietlListeProtokolow(e);
            }
        }

        /// <summary>
        /// Decides whether command "026" (show list) is enabled for the current mode. In WM mode it
        /// is enabled when the session has no own warehouse or the chosen one equals it. Logged-in
        /// user mode always enables it. ST user mode needs either no own warehouse or a chosen
        /// user. A mode outside these cases leaves the state as it is.
        /// </summary>
        private void UstawDostepnoscBtnWyswietl()
        {
            switch (_PresenterProtokolyFiltr.FiltrWMUStUzytkZalog)
            {
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrWM:
                    //jeśli IdWirtualnegoMagazynu NULL lub takie samo ID jak wybrane i ID wybranego magazynu nie jest NULL
                    _PresenterProtokolyFiltr.Polecenie("026").Enabled = ParametryBazoweExtensions.IdWirtualnegoMagazynu(_Sesja.Parametry) == null || (_PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu == ParametryBazoweExtensions.IdWirtualnegoMagazynu(_Sesja.Parametry));
                    break;
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog:
                    _PresenterProtokolyFiltr.Polecenie("026").Enabled = true;
                    break;
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt:
                    _PresenterProtokolyFiltr.Polecenie("026").Enabled = ParametryBazoweExtensions.IdWirtualnegoMagazynu(_Sesja.Parametry) == null || _ControllerUzytkownicySTLookup.IdUzytkownikaST != null;
                    break;
            }
        }

        /// <summary>
        /// Sets which created/transferred/received options the view offers. The all-warehouses
        /// marker in WM mode, or no ST user in ST user mode, offers none. Any other warehouse
        /// offers transferred and received, while logged-in user mode or a chosen ST user offers
        /// all three.
        /// </summary>
        private void UstawDostepnoscFiltrUtworzylPrzekazalPrzyjal()
        {
            switch (_PresenterProtokolyFiltr.FiltrWMUStUzytkZalog)
            {
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrWM:
                    if (_PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu == StaleST.ID_WSZYSTKIE_LOOKUP)
                    {
                        _PresenterProtokolyFiltr.FiltrUtworzylPrzekazalPrzyjalDostepny = EnumUtworzylPrzekazalPrzyjalFiltr.Nic;
                    }
                    else
                    {
                        _PresenterProtokolyFiltr.FiltrUtworzylPrzekazalPrzyjalDostepny = EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal | EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal;
                    }
                    break;
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog:
                    _PresenterProtokolyFiltr.FiltrUtworzylPrzekazalPrzyjalDostepny = EnumUtworzylPrzekazalPrzyjalFiltr.Utworzyl | EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal | EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal;
                    break;
                case EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt:
                    if (_ControllerUzytkownicySTLookup.IdUzytkownikaST == null)
                    {
                        _PresenterProtokolyFiltr.FiltrUtworzylPrzekazalPrzyjalDostepny = EnumUtworzylPrzekazalPrzyjalFiltr.Nic;
                    }
                    else
                    {
                        _PresenterProtokolyFiltr.FiltrUtworzylPrzekazalPrzyjalDostepny = EnumUtworzylPrzekazalPrzyjalFiltr.Utworzyl | EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal | EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal;
                    }
                    break;
            }
        }

        private void PresenterWirtualneMagazynyLookup_OnWybranoWirtualnyMagazyn()
        {
            // The mode is set first because both methods below switch on it.
            _PresenterProtokolyFiltr.FiltrWMUStUzytkZalog = EnumWMUStUzytkZalogFiltr.ewuuFiltrWM;

            UstawDostepnoscBtnWyswietl();
            UstawDostepnoscFiltrUtworzylPrzekazalPrzyjal();
        }

        /// <summary>
        /// If the user has no own warehouse and the only one loaded is the all-warehouses marker,
        /// the WM filter is pointless, so the screen moves to logged-in user mode. Only the button
        /// state is recomputed, not the offered options.
        /// </summary>
        private void PresenterWirtualneMagazynyLookup_OnOdczytWirtualnychMagazynow(WirtualneMagazyny wirtualneMagazyny)
        {
            // sprawdzić czy użytkownik nie posiada wirtualnego magazynu 
            if (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value &&
                // w tabeli WIRTUALNE MAGAZYNY jest tylko WM o nazwie '- nie dotyczy -'
                wirtualneMagazyny.Count == 1 && wirtualneMagazyny[0].IdWirtualnegoMagazynu == StaleST.ID_WSZYSTKIE_LOOKUP)
            {
                _PresenterProtokolyFiltr.FiltrWMUStUzytkZalog = EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog;

                UstawDostepnoscBtnWyswietl();
            }
        }

        private void ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST()
        {
            // Clearing the user keeps the current mode, but button and options are still
            // recomputed, for example disabling "026" in ST user mode for a warehouse owner.
            if (_ControllerUzytkownicySTLookup.IdUzytkownikaST != null)
            {
                _PresenterProtokolyFiltr.FiltrWMUStUzytkZalog = EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt;
            }

            UstawDostepnoscBtnWyswietl();
            UstawDostepnoscFiltrUtworzylPrzekazalPrzyjal();
        }
        
        #endregion
        #region Polecenia

        /// <summary>
        /// Bound to command "028" of the filter presenter. It recomputes the button and options for
        /// the mode now in the view.
        /// </summary>
        [Command("028", typeof(IProtokolyFiltrPresenter))]
        private void PolecenieProtokolyFiltrWMUStUzytkZalog_OnWykonaj()
        {
            UstawDostepnoscBtnWyswietl();
            UstawDostepnoscFiltrUtworzylPrzekazalPrzyjal();

            // When the service returns false and the mode is not the ST user mode, the ST user
            // lookup is activated in Down mode.
            if (_ServiceKonfigST.SUzytkownikowStShowModal() == false &&
                _PresenterProtokolyFiltr.FiltrWMUStUzytkZalog != EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt)
            {
                // sprawdzić czy wybrano użytkownika ST / wyposażenia
                _ControllerUzytkownicySTLookup.Activate(new TrybLookupEventArgs(EnumTrybLookup.Down));
            }
        }

        #endregion

    }
}
