/*
 * Presenter contract that shows codes for an optional purchase and group Guid and exposes them as
 * KodyZakupu.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyElementuArkuszaListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        KodyZakupu KodyElementuArkusza { get;}

        void WyswietlKodyElementuST(Guid? idZakupuInwentWWW, Guid? idGrupySr);
    }
}
