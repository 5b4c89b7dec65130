/*
 * View contract with a single read-write KodyZakupu property.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyZakupuListaView : IWidokBazowy
    {
        KodyZakupu KodyZakupu { get; set; }
    }
}
