/*
 * Controller contract with a read-write int IdKomisji and a write-only KomisjaTylkoDoOdczytu flag.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeLookupController : IControllerBazowy, IObiektCtrlPres
    {
        int IdKomisji { get; set; }

        bool KomisjaTylkoDoOdczytu { set; }
    }
}
