/*
 * Presenter contract with the same event as the filter controller and a Filtr method that returns
 * ElemNaStanieWMFiltrEventArgs on demand.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<ElemNaStanieWMFiltrEventArgs> OnWyswietlElementyNaStanieWM;

        ElemNaStanieWMFiltrEventArgs Filtr();
    }
}
