/*
 * Presenter contract with one event passing a Komisja.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<Komisja> OnWybranoKomisje;
    }
}
