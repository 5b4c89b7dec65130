/*
 * Presenter contract: WyswietlElementyNaStanieWM takes filter arguments, while an After event of
 * type ElementyNaStanieWM and a read-only selection property expose results.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<ElementyNaStanieWM> AfterWyswietlElementyNaStanieWM;

        ElementyNaStanieWM WybraneElementyNaStanieWM { get;}

        void WyswietlElementyNaStanieWM(ElemNaStanieWMFiltrEventArgs e);
    }
}
