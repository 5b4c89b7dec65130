/*
 * View contract exposing the same read-only ZmienKontekst flag as its presenter.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IFirmyView : IWidokBazowy
    {
        bool ZmienKontekst { get; }
    }
}
