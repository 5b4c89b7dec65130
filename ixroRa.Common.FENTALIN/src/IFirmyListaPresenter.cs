/*
 * Presenter contract with a read-only selected Guid, a write-only auto-select flag, and
 * WybierzFirme.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IFirmyListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        Guid IdFirmyWybrana { get;}

        bool AutoWybierzFirme { set; }

        void WybierzFirme();
    }
}
