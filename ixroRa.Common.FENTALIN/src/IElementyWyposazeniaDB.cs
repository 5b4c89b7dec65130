/*
 * Contract implemented by ElementyWyposazeniaDB: loads equipment items matching a filter and
 * returns them sorted by the given field.
 */
using ixroRa.Common.Framework;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyWyposazeniaDB : IServiceBazowy
    {
        ElementyWyposazenia WczytajElementyWyposazenia(WyposazenieFiltrEventArgs e, SortowanePoleEventArgs sort);
    }
}
