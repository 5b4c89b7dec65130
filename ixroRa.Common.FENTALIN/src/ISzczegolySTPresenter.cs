/*
 * Presenter contract exposing one read-only Guid, IdSrodka, which the view also declares.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ISzczegolySTPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        Guid IdSrodka { get; }
    }
}
