/*
 * Turns command 091 into a filter event that carries the view's status, route, contractor, short
 * name and both PSD flags.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {

    #region StanKartotekiPsdFiltrPresenter

    public sealed class StanKartotekiPsdFiltrPresenter : PresenterBazowy<IStanKartotekiPsdFiltrView>, IStanKartotekiPsdFiltrPresenter {

        public override void Initialize() { }

        public event Action<StanKartotekiPsdFiltrEventArgs> OnWyswietlPotwierdzeniaStanowPSD;

        [Command("091")]
        private void PolecenieStanKartotekiPsdWyswietl_OnWykonaj() {
            if (OnWyswietlPotwierdzeniaStanowPSD != null) {
                // The two text fields are trimmed and written back to the view before use, so the
                // view shows exactly what is searched. With no subscriber this step is skipped.
                _Widok.IdKontrahenta = _Widok.IdKontrahenta.Trim();
                _Widok.NazwaSkr = _Widok.NazwaSkr.Trim();
                OnWyswietlPotwierdzeniaStanowPSD(new StanKartotekiPsdFiltrEventArgs() {
                    Status = _Widok.Status,
                    NrTrasy = _Widok.NrTrasy,
                    IdKontrahenta = _Widok.IdKontrahenta,
                    NazwaSkr = _Widok.NazwaSkr,
                    PustyPSD = _Widok.PustyPSD,
                    ZamknietyPSD = _Widok.ZamknietyPSD
                });
            }
        }
    }

    #endregion
}
