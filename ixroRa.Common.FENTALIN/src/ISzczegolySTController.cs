/*
 * Empty controller interface; its members come only from IControllerBazowy.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISzczegolySTController : IControllerBazowy
    {
    }
}
