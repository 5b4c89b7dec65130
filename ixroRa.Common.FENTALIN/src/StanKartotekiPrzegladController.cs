/*
 * Coordinates a review screen made of a filter controller and three list presenters, for ST items,
 * protocol elements and equipment. When the filter raises OnWyswietlStanKartoteki, the controller
 * clears the user's stored state through the service and passes the filter to all three lists. It
 * then recomputes which commands are enabled and visible, prepares the printout, and activates or
 * deactivates the lists. Command availability depends on the list counts and on whether the
 * session has an ST user id; subscribers to OnAktualizujDostepnoscPolecen may override it for
 * commands 069 and 070. Commands 069 and 070 only raise OnDodajElementyDoProtokolu, while 072
 * confirms the state through _StanKartotekiDB and prepares a confirmation printout.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.FENTALIN.synorixWebService;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiPrzegladController : ControllerBazowy, IStanKartotekiPrzegladController
    {
        #region Pola i właściwości

        [ServiceDependency]
        public IStanKartotekiService _ServiceStanKartoteki
        {
            get;
            set;
        }
        [PresenterDependency]
        public IStanKartotekiPrzegladPresenter _PresenterStanKartotekiPrzeglad { get; set; }
        [ControllerDependency]
        public IStanKartotekiFiltrController _ControllerStanKartotekiFiltr { get; set; }
        [PresenterDependency]
        public IStanKartotekiSrodkowListaPresenter _PresenterStanKartotekiSrodkowLista { get; set; }
        [PresenterDependency]
        public IStanKartotekiElemProtokolowListaPresenter _PresenterStanKartotekiElemProtokolowLista { get; set; }
        [PresenterDependency]
        public IStanKartotekiWyposazeniaListaPresenter _PresenterStanKartotekiWyposazeniaLista { get; set; }
        [ServiceDependency]
        public IStanKartotekiDB _StanKartotekiDB
        {
            get;
            set;
        }

        #endregion

        #region Metody

        /// <summary>
        /// The filter subscription is made here so that filter events reach the handler. The three
        /// lists have AutoStart turned off; they are filled through WyswietlStanKartoteki calls
        /// from that handler and through Odswiez.
        /// </summary>
        public override void Initialize()
        {
            _ControllerStanKartotekiFiltr.OnWyswietlStanKartoteki += ControllerStanKartotekiFiltr_OnWyswietlStanKartoteki;
            _PresenterStanKartotekiSrodkowLista.AutoStart = false;
            _PresenterStanKartotekiElemProtokolowLista.AutoStart = false;
            _PresenterStanKartotekiWyposazeniaLista.AutoStart = false;
        }

        /// <summary>
        /// After base.Run, commands are set from the current list counts. Confirmation commands 072
        /// and 073 start hidden and disabled until a filter matching the session user is applied.
        /// </summary>
        public override void Run()
        {
            base.Run();

            UstawDostepnoscPolecen();
            DostepnoscPotwierdzeniaStanu(false);
        }

        #endregion

        #region IStanKartotekiPrzegladController Members

        /// <summary>
        /// Raised with true by command 069 and with false by command 070.
        /// </summary>
        private event Action<Boolean> _OnDodajElementyDoProtokolu;
        event Action<Boolean> IStanKartotekiPrzegladController.OnDodajElementyDoProtokolu
        {
            add { _OnDodajElementyDoProtokolu += value; }
            remove { _OnDodajElementyDoProtokolu -= value; }
        }

        /// <summary>
        /// Handlers receive the command code and may change the enabled and visible flags by
        /// reference before they are applied.
        /// </summary>
        private event EventOnAktualizujDostepnoscPolecen _OnAktualizujDostepnoscPolecen;
        event EventOnAktualizujDostepnoscPolecen IStanKartotekiPrzegladController.OnAktualizujDostepnoscPolecen
        {
            add { _OnAktualizujDostepnoscPolecen += value; }
            remove { _OnAktualizujDostepnoscPolecen -= value; }
        }

        ElementyStIKP IStanKartotekiPrzegladController.WybraneElementyST { get { return _PresenterStanKartotekiSrodkowLista.WybraneElementyST; } }
        ElementyWyposazeniaIKP IStanKartotekiPrzegladController.WybraneElementyWyposazenia { get { return _PresenterStanKartotekiWyposazeniaLista.WybraneElementyWyposazenia; } }

        void IStanKartotekiPrzegladController.OdswiezDostepnoscPolecen()
        {
            UstawDostepnoscPolecen();
        }

        /// <summary>
        /// Each list reruns its last stored filter. The equipment list presenter, for instance,
        /// does nothing if no filter was stored.
        /// </summary>
        void IStanKartotekiPrzegladController.Odswiez()
        {
            _PresenterStanKartotekiSrodkowLista.Odswiez();
            _PresenterStanKartotekiElemProtokolowLista.Odswiez();
            _PresenterStanKartotekiWyposazeniaLista.Odswiez();
        }
        #endregion

        #region Private

        /// <summary>
        /// Builds the empty-list messages. When the filter has a description, it is appended to all
        /// three; for example, a description X gives "brak wyposażenia na stanie dla filtru: X".
        /// </summary>
        private void PrzypiszInfoBrakElementowNaStanie()
        {
            String infoBrakSrodkowNaStanie = "brak środków i elementów ST na stanie";
            String infoBrakElemProtokolowNaStanie = "brak elementów protokołów na stanie";
            String infoBrakWyposazeniaNaStanie = "brak wyposażenia na stanie";
            String opisFiltrow = _ControllerStanKartotekiFiltr.OpisFiltrow;
            if (opisFiltrow != String.Empty)
            {
                opisFiltrow = String.Format(" dla filtru: {0}", opisFiltrow);
                infoBrakSrodkowNaStanie += opisFiltrow;
                infoBrakElemProtokolowNaStanie += opisFiltrow;
                infoBrakWyposazeniaNaStanie += opisFiltrow;
            }

            _PresenterStanKartotekiSrodkowLista.InfoBrakSrodkowNaStanie = infoBrakSrodkowNaStanie;
            _PresenterStanKartotekiElemProtokolowLista.InfoBrakElemProtokolowNaStanie = infoBrakElemProtokolowNaStanie;
            _PresenterStanKartotekiWyposazeniaLista.InfoBrakWyposazeniaNaStanie = infoBrakWyposazeniaNaStanie;
        }

        /// <summary>
        /// Order matters here. Confirmation is hidden first and the messages are set before the
        /// lists load. The user's stored state is cleared before the lists read it. Command
        /// availability is computed after the lists are filled, so their counts are current.
        /// </summary>
        void ControllerStanKartotekiFiltr_OnWyswietlStanKartoteki(StanKartotekiFiltrEventArgs e)
        {
            DostepnoscPotwierdzeniaStanu(false);
            PrzypiszInfoBrakElementowNaStanie();
            _ServiceStanKartoteki.WyczyscStanKartotekiUzytkownika();
            _PresenterStanKartotekiSrodkowLista.WyswietlStanKartotekiSrodkow(e);
            _PresenterStanKartotekiElemProtokolowLista.WyswietlStanKartotekiElemProtokolow(e);
            _PresenterStanKartotekiWyposazeniaLista.WyswietlStanKartotekiWyposazenia(e);
            UstawDostepnoscPolecen();
            _PresenterStanKartotekiPrzeglad.PrzygotujWydrukStanuKartoteki(e);

            // A null filter clears the view: the lists still receive the null filter and are then
            // deactivated.
            if (e == null)
            {
                _PresenterStanKartotekiSrodkowLista.Deactivate();
                _PresenterStanKartotekiElemProtokolowLista.Deactivate();
                _PresenterStanKartotekiWyposazeniaLista.Deactivate();
            }
            else
            {
                _PresenterStanKartotekiSrodkowLista.Activate();
                _PresenterStanKartotekiElemProtokolowLista.Activate();
                _PresenterStanKartotekiWyposazeniaLista.Activate();

                // Session ids stored as DBNull become null Guid? values for the comparison below.
                Guid? idUzytkownikaST = (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] == DBNull.Value) ? (Guid?)null : (Guid?)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST];
                Guid? idUzytkownika = (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] == DBNull.Value) ? (Guid?)null : (Guid?)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA];
                // Confirmation is offered only when the session has an ST user id, the filter
                // selects exactly that ST user, and the filter's ixroRa user id equals the
                // session's. A filter for another ST user leaves 072 and 073 hidden.
                if (idUzytkownikaST != null && (e.IdUzytkownikaST == idUzytkownikaST) && (e.IdUzytkownika == idUzytkownika))
                {
                    DostepnoscPotwierdzeniaStanu(true);
                }
            }
        }

        /// <summary>
        /// Commands 072 and 073 are always shown and enabled together, by the same flag.
        /// </summary>
        void DostepnoscPotwierdzeniaStanu(Boolean dostepne)
        {
            _PresenterStanKartotekiPrzeglad.Polecenie("072").Visible = dostepne;
            _PresenterStanKartotekiPrzeglad.Polecenie("072").Enabled = dostepne;
            _PresenterStanKartotekiPrzeglad.Polecenie("073").Visible = dostepne;
            _PresenterStanKartotekiPrzeglad.Polecenie("073").Enabled = dostepne;
        }

        /// <summary>
        /// czyST is true when either the ST list or the equipment list has at least one row;
        /// protocol elements are not counted. Commands 069 and 070 each start from enabled = czyST
        /// and an ST user in the session, and visible = czyST. Each is passed to the handlers
        /// separately, with the flags reset in between, so an override for 069 does not carry over
        /// to 070. Command 071 is set through the session's CommandManager and follows czyST alone.
        /// </summary>
        void UstawDostepnoscPolecen()
        {
            Boolean czyST = _PresenterStanKartotekiSrodkowLista.IloscST > 0 || _PresenterStanKartotekiWyposazeniaLista.IloscElementowWyposazenia > 0;
            Boolean dostepneDomyslnie = _Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value && czyST;
            Boolean dostepne = dostepneDomyslnie;
            Boolean widoczne = czyST;

            if (_OnAktualizujDostepnoscPolecen != null) _OnAktualizujDostepnoscPolecen("069", ref dostepne, ref widoczne);
            _PresenterStanKartotekiPrzeglad.Polecenie("069").Enabled = dostepne;
            _PresenterStanKartotekiPrzeglad.Polecenie("069").Visible = widoczne;
            dostepne = dostepneDomyslnie;
            widoczne = czyST;
            if (_OnAktualizujDostepnoscPolecen != null) _OnAktualizujDostepnoscPolecen("070", ref dostepne, ref widoczne);
            _PresenterStanKartotekiPrzeglad.Polecenie("070").Enabled = dostepne;
            _PresenterStanKartotekiPrzeglad.Polecenie("070").Visible = widoczne;

            _Sesja.CommandManager.Polecenie("071").Enabled = czyST;
            _Sesja.CommandManager.Polecenie("071").Visible = czyST;
        }

        #endregion

        #region Polecenia

        [Command("069", typeof(IStanKartotekiPrzegladPresenter))]
        void PolecenieStanKartotekiPrzegladWystawProtokolPrzekazania_OnWykonaj()
        {
            if (_OnDodajElementyDoProtokolu != null) _OnDodajElementyDoProtokolu(true);
        }

        [Command("070", typeof(IStanKartotekiPrzegladPresenter))]
        void PolecenieStanKartotekiPrzegladDodajDoWybranegoProtokolu_OnWykonaj()
        {
            if (_OnDodajElementyDoProtokolu != null) _OnDodajElementyDoProtokolu(false);
        }

        /// <summary>
        /// PotwierdzStanKartoteki returns null on failure and puts the reason in komunikat, which
        /// becomes the exception text. On success, the confirmation id drives the printout.
        /// </summary>
        [Command("072", typeof(IStanKartotekiPrzegladPresenter))]
        void PolecenieStanKartotekiPrzegladPotwierdz_OnWykonaj()
        {
            String komunikat;
            PotwierdzenieStanuKartotekiUzytkownika potwierdzenie = _StanKartotekiDB.PotwierdzStanKartoteki(out komunikat);
            if (potwierdzenie == null)
            {
                throw new ApplicationException(komunikat);
            }

            _PresenterStanKartotekiPrzeglad.PrzygotujWydrukPotwierdzenia(potwierdzenie.IdPotwierdzeniaStanu);
        }

        #endregion
    }
}
