/*
 * Coordinates the PSD stock confirmation screen. It forwards filter requests from the filter
 * controller to the list presenter. On command 092 it creates confirmations for the PSD chosen in
 * the list, reloads the list and prepares the printout. The list presenter is both where the
 * selection comes from and what gets refreshed.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {

    #region IStanKartotekiPsdController

    public interface IStanKartotekiPsdController : IControllerBazowy { }

    #endregion IStanKartotekiPsdController

    #region StanKartotekiPsdController

    public sealed class StanKartotekiPsdController : ControllerBazowy, IStanKartotekiPsdController {
        [PresenterDependency]
        public IStanKartotekiPsdPresenter _PresenterStanKartotekiPsd { get; set; }
        [ControllerDependency]
        public IStanKartotekiPsdFiltrController _ControllerStanKartotekiPsdFiltr { get; set; }
        [PresenterDependency]
        public IStanKartotekiPsdListaPresenter _PresenterStanKartotekiPsdLista { get; set; }

        [ServiceDependency]
        public IStanKartotekiPsdDB _StanKartotekiPsdDB { get; set; }

        public override void Initialize() {
            _ControllerStanKartotekiPsdFiltr.OnWyswietlPotwierdzeniaStanowPSD +=
                        new Action<StanKartotekiPsdFiltrEventArgs>((StanKartotekiPsdFiltrEventArgs e) => {
                            _PresenterStanKartotekiPsdLista.WyswietlPotwierdzeniaStanowPSD(e);
                        });
        }

        [Command("092", true)]
        private void PolecenieStanKartotekiPsdUtworzPotwierdzenia_OnWykonaj() {
            Organizacje psdOrg = _PresenterStanKartotekiPsdLista.WybranePSD;
            // With nothing selected, the user is warned and no confirmations are written.
            if (psdOrg.Count == 0) {
                _MessageBoxService.Ostrzezenie("Nie wybrano PSD.");
                return;
            }
            _StanKartotekiPsdDB.UtworzPotwierdzeniaStanowPSD(psdOrg);
            _PresenterStanKartotekiPsdLista.Odswiez(psdOrg);
            // Odswiez reloads the list and clears it first, so the selection is set again from the
            // copy taken before the reload.
            _PresenterStanKartotekiPsdLista.WybranePSD = psdOrg;
            _PresenterStanKartotekiPsd.PrzygotujWydruk();
        }               
    }

    #endregion StanKartotekiPsdController
}
