/*
 * Filter controller for the SW confirmation screen. It picks a location through an organisation
 * lookup and a partner through a partner presenter. Command 094 then checks the latest SW
 * confirmation, the chosen location and its partner, and raises OnWyswietlStanKartotekiSaloniku
 * with them. In partner-portal mode the session carries both a salon code and a partner SYNORIX;
 * there Run hides the filter, presets both choices and runs the command at once. Outside the
 * portal, Initialize links the lookup to the partner presenter, so picking a location sets the
 * current partner.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSalonikuFiltrController : ControllerBazowy, IStanKartotekiSalonikuFiltrController
    {
        [PresenterDependency]
        public IStanKartotekiSalonikuFiltrPresenter _StanKartotekiSalonikuFiltrPresenter { get; set; }

        [ControllerDependency]
        public IOrganizacjeLookupController _OrganizacjeLookupController { get; set; }

        [PresenterDependency]
        public IPartnerzyWyborPresenter _PartnerzyWyborPresenter { get; set; }

        [ServiceDependency]
        public IStanKartotekiSWDB _StanKartotekiSWDB { get; set; }

        [ServiceDependency]
        public IStanKartotekiSWLokalizacjeDB _StanKartotekiSWLokalizacjeDB { get; set; }

        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        public override void Initialize()
        {
            // Subscribes only when neither portal parameter is set, so in portal mode a location
            // pick doesn't reassign the partner set in Run.
            if (_Sesja.Parametry.PortalPartneraKodSaloniku() == null && _Sesja.Parametry.PortalPartneraSynorixPartnera() == null)
            {
                _OrganizacjeLookupController.OnWybranoOrganizacje +=
                    (idOrganizacji) =>
                    {
                        // A cleared lookup passes null, which leaves the current partner
                        // unchanged.
                        if (idOrganizacji.HasValue)
                            _PartnerzyWyborPresenter.PrzypiszAktualnegoPartnera(idOrganizacji.Value);
                    };
            }
        }

        public override void Run()
        {
            base.Run();

            var kodSaloniku = _Sesja.Parametry.PortalPartneraKodSaloniku();
            var kodPartnera = _Sesja.Parametry.PortalPartneraSynorixPartnera();
            // Both values must be non-empty; with only one of them set the screen works as the
            // normal filter and nothing is preselected.
            if (!string.IsNullOrEmpty(kodSaloniku) && !string.IsNullOrEmpty(kodPartnera)) //jesli to portal partnera
            {
                _StanKartotekiSalonikuFiltrPresenter.UkryjFiltr();

                var saloniki = _OrganizacjeDB.WczytajOrganizacje(null, kodSaloniku);
                // If no organisation matches the salon code, the lookup keeps its previous
                // selection, and the command below warns if none is chosen.
                if (saloniki != null)
                {
                    _OrganizacjeLookupController.Organizacja = saloniki;
                }

                _PartnerzyWyborPresenter.SynorixPartnera = kodPartnera;

                // Run directly instead of waiting for the user, since the filter has just been
                // hidden.
                PolecenieStanKartotekiSalonikuWyswietl_OnWykonaj();
            }
        }

        #region Polecenia

        public event Action<StanKartotekiSalonikuFiltrEventArgs> OnWyswietlStanKartotekiSaloniku;

        /// <summary>
        /// Command 094; its body does nothing unless a handler is attached to
        /// OnWyswietlStanKartotekiSaloniku.
        /// </summary>
        [Command("094", true)]
        private void PolecenieStanKartotekiSalonikuWyswietl_OnWykonaj()
        {
            if (OnWyswietlStanKartotekiSaloniku != null)
            {
                var ostatnieDaneST = _StanKartotekiSWDB.WczytajOstatniePotwierdzenieStanuSW();
                if (ostatnieDaneST == null)//na wszelkie wypadek jako ze ostatnie potwierdzenie swtypu to ono definiuje caly proces
                {
                    base._MessageBoxService.Ostrzezenie("Nie zainicjowano potwierdzania stanów kartotek SW.");
                    return;
                }

                // Each failed check shows a warning and returns without raising the event.
                if (!_OrganizacjeLookupController.IdOrganizacji.HasValue)
                {
                    base._MessageBoxService.Ostrzezenie("Nie wybrano lokalizacji.");
                    return;
                }

                var partner = _PartnerzyWyborPresenter.Partner(_OrganizacjeLookupController.IdOrganizacji.Value);
                if (partner == null)//nie powninno sie zdarzyc
                {
                    base._MessageBoxService.Ostrzezenie("Nie odnaleziono partnera o podanym SYNORIX dla danej lokalizacji.");
                    return;
                }

                //dane o potwierdzeniu stanu kartoteki SW dla wybranej lokalizacji
                var stanKartotekiSWLokalizacje = _StanKartotekiSWLokalizacjeDB.WczytajLokalizacje(_OrganizacjeLookupController.IdOrganizacji.Value, ostatnieDaneST.IdPotwierdzeniaStanuSW);
                // Example: for an active confirmation with no row yet for the location, a new
                // active row is stored and passed on. For an inactive confirmation with no row,
                // null is passed, which TrybPracy accepts because it returns WeryfikacjaZakonczona
                // before reading the location row.
                if (stanKartotekiSWLokalizacje == null && ostatnieDaneST.Aktywne)//utworz nowy wpis dla wybranej lokalizacji o bierzacej edycji stanow
                {
                    stanKartotekiSWLokalizacje = new PotwierdzenieStanuSWLokalizacja()
                    {
                        IdOrganizacji = _OrganizacjeLookupController.IdOrganizacji.Value,
                        IdPotwierdzeniaStanuSW = ostatnieDaneST.IdPotwierdzeniaStanuSW,
                        Aktywne = true
                    };

                    _StanKartotekiSWLokalizacjeDB.DodajLokalizacje(stanKartotekiSWLokalizacje);
                }

                OnWyswietlStanKartotekiSaloniku(new StanKartotekiSalonikuFiltrEventArgs()
                {
                    PotwierdzenieStanuSW = ostatnieDaneST,
                    PotwierdzenieStanuSWLokalizacja = stanKartotekiSWLokalizacje,
                    IdOrganizacji = _OrganizacjeLookupController.IdOrganizacji.Value,
                    IdKthAltPartnera = partner.IdKthAlt
                });
            }
        }

        #endregion
    }
}
