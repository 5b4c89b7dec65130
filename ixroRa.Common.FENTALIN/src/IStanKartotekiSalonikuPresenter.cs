/*
 * Presenter contract with a settable filter, an event carrying one PotwierdzenieStanuSWNadwyzka,
 * and two methods.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<PotwierdzenieStanuSWNadwyzka> OnDodajNadwyzke;
        StanKartotekiSalonikuFiltrEventArgs AktywnyFiltr { get; set; }

        void WyswietlPolecenia(StanKartotekiSalonikuTrybPracy trybPracy, bool stanDlaPartnera, bool stanDlaMR);

        /// <summary>
        /// Takes no filter, whereas the view's PrzygotujWydruk takes
        /// StanKartotekiSalonikuFiltrEventArgs.
        /// </summary>
        void PrzygotujWydruk();
    }
}
