/*
 * Presenter for the surplus list. Initialize wires the view's events: a surplus deletion is
 * re-raised as OnUsunNadwyzke for the controller, while adding or deleting a code goes straight to
 * the code service. The Nadwyzki getter and the display method move data between the controller
 * and the view.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// IPresenterBazowy type presenter.
    /// </summary>
    public sealed class StanKartotekiSalNadwyzkiListaPresenter
        : PresenterBazowy<IStanKartotekiSalNadwyzkiListaView>
        , IStanKartotekiSalNadwyzkiListaPresenter
    {
        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWKodyDB
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWKodyDB _StanKartotekiSWKodyDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnUsunNadwyzke += (nadwyzka =>
            {
                // With no subscriber the deletion request is silently dropped.
                if (OnUsunNadwyzke != null)
                {
                    OnUsunNadwyzke( nadwyzka );
                }
            });

            _Widok.OnDodajKod += ( kod =>
            {
                // This presenter makes no mode or role check before passing the code to the
                // service, unlike the controller's handling of surpluses.
                _StanKartotekiSWKodyDB.DodajKodNadwyzki( kod );
            });

            _Widok.OnUsunKod += (kod =>
            {
                _StanKartotekiSWKodyDB.UsunKodNadwyzki(kod);
            });

        }

        public event Action<PotwierdzenieStanuSWNadwyzka> OnUsunNadwyzke;

        public PotwierdzenieStanuSWNadwyzki Nadwyzki
        {
            get
            {
                // A new collection on each read, so callers can add or remove entries without
                // touching the view directly.
                PotwierdzenieStanuSWNadwyzki elementy = new PotwierdzenieStanuSWNadwyzki();
                elementy.AddRange(_Widok.Nadwyzki);
                return elementy;
            }
        }

        public void WyswietlStanKartotekiSalNadwyzki(PotwierdzenieStanuSWNadwyzki nadwyzki, StanKartotekiSalonikuTrybPracy trybPracy, 
            bool stanDlaPartnera, bool stanDlaMR)
        {
            _Widok.WyswietlStanKartotekiSalNadwyzki(nadwyzki, trybPracy, stanDlaPartnera, stanDlaMR);
        }

        public void ProponujDodanieKoduDlaNadwyzki()
        {
            _Widok.ProponujDodanieKoduDlaNadwyzki();
        }
    }
}
