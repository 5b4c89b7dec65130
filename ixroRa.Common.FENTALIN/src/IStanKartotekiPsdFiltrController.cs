/*
 * Sits between the filter presenter and the screen controller. It receives the presenter's filter
 * event, adds the chosen location and the selected PSD guardian, and raises its own event with the
 * completed arguments. On Run it can preselect the current ST user and that user's branch as
 * defaults.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    #region IStanKartotekiPsdFiltrController

    public interface IStanKartotekiPsdFiltrController : IControllerBazowy {
        event Action<StanKartotekiPsdFiltrEventArgs> OnWyswietlPotwierdzeniaStanowPSD;
    }

    #endregion IStanKartotekiPsdFiltrController

    #region StanKartotekiPsdFiltrController

    public sealed class StanKartotekiPsdFiltrController : ControllerBazowy, IStanKartotekiPsdFiltrController {
        [PresenterDependency]
        public IStanKartotekiPsdFiltrPresenter _PresenterStanKartotekiPsdFiltr { get; set; }
        [PresenterDependency]
        public IMpzLookupPresenter _PresenterMpzLookup { get; set; }
        [ControllerDependency(typeof(UzytkownicySTLookupController))]
        public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }
        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        public override void Initialize() {
            _PresenterStanKartotekiPsdFiltr.OnWyswietlPotwierdzeniaStanowPSD +=
                        new Action<StanKartotekiPsdFiltrEventArgs>(PresenterStanKartotekiPsdFiltr_OnWyswietlPotwierdzeniaStanowPSD);

            // Limits the user lookup to the PSD guardian team before any selection is made.
            _ControllerUzytkownicySTLookup.DostepniUzytkownicyST = DostepniUzytkownicyST.ZespolOpiekunowPSD;
        }

        public override void Run() {
            base.Run();
            // Defaults are filled only when the session has no IdUzytkownika. The branch is set
            // only if a location organization is found for the ST user.
            if (!_Sesja.Parametry.IdUzytkownika.HasValue) {
                _ControllerUzytkownicySTLookup.IdUzytkownikaST = _Sesja.Parametry.IdUzytkownikaST();
                Organizacja organizacja = _OrganizacjeDB.LokalizacjaUzytkownikaST(_Sesja.Parametry.IdUzytkownikaST().Value);
                if (organizacja != null) {
                    _PresenterMpzLookup.IdOrganizacji = organizacja.IdOrganizacjiOddzialu;
                }
            }
        }

        public event Action<StanKartotekiPsdFiltrEventArgs> OnWyswietlPotwierdzeniaStanowPSD;

        private void PresenterStanKartotekiPsdFiltr_OnWyswietlPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e) {
            // Without subscribers nothing happens, not even the location check. With no location
            // chosen, the user is warned and no event is raised.
            if (OnWyswietlPotwierdzeniaStanowPSD != null) {
                if (!_PresenterMpzLookup.IdOrganizacji.HasValue) {
                    _MessageBoxService.Ostrzezenie("Nie wybrano lokalizacji.");
                    return;
                }
                // The presenter's own arguments object is filled in and passed on, so the list
                // receives the presenter's fields plus these two.
                e.IdOrganizacji = _PresenterMpzLookup.IdOrganizacji.Value;
                e.IdKthAltOpiekunaPSD = _ControllerUzytkownicySTLookup.IdKthAlt;
                OnWyswietlPotwierdzeniaStanowPSD(e);
            }
        }
    }

    #endregion StanKartotekiPsdFiltrController
}
