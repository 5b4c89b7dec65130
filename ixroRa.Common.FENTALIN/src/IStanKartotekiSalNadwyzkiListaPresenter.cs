/*
 * Presenter contract that raises OnUsunNadwyzke with one PotwierdzenieStanuSWNadwyzka, exposes the
 * collection, and takes the same four display arguments as the view.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalNadwyzkiListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<PotwierdzenieStanuSWNadwyzka> OnUsunNadwyzke;

        PotwierdzenieStanuSWNadwyzki Nadwyzki { get; }
        
        void WyswietlStanKartotekiSalNadwyzki(PotwierdzenieStanuSWNadwyzki nadwyzki, StanKartotekiSalonikuTrybPracy trybPracy, 
                                              bool stanDlaPartnera, bool stanDlaMR);

        void ProponujDodanieKoduDlaNadwyzki();
    }
}
