/*
 * View contract with the presenter's Komisja property and flag, without its event.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeWyborView : IWidokBazowy
    {
        Komisja Komisja { get; set; }

        bool KomisjaTylkoDoOdczytu { set; }
    }
}
