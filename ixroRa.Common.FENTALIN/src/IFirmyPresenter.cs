/*
 * Presenter contract with one read-only ZmienKontekst flag.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IFirmyPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        bool ZmienKontekst { get;}
    }
}
