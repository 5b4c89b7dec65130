using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Contract for loading the filtered, sorted equipment list.
    /// </summary>
    public interface IElementyWyposazeniaDB : IServiceBazowy
    {
        ElementyWyposazenia WczytajElementyWyposazenia(WyposazenieFiltrEventArgs e, SortowanePoleEventArgs sort);
    }
}
