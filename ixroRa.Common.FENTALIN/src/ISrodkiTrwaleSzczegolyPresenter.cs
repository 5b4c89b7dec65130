/*
 * Presenter contract whose one method, WyswietlSzczegoly, takes a Guid named idSrodka.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleSzczegolyPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        void WyswietlSzczegoly(Guid idSrodka);
    }
}
