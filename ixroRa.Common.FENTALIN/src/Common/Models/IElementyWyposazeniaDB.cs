using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Equipment elements, filtered and sorted by the given arguments.
    /// </summary>
    public interface IElementyWyposazeniaDB : IServiceBazowy
    {
        /// <summary>
        /// Operacja wczytania elementów wyposażenia.
        /// </summary>
        /// <param name="e">Argumenty filtra elementów wyposażenia.</param>
        /// <param name="parametrySortowania">Parametry sortowania.</param>
        /// <returns>Lista elementów wyposażenia.</returns>
        ElementyWyposazenia WczytajElementyWyposazenia(WyposazenieFiltrEventArgs e, SortowanePoleEventArgs parametrySortowania);
    }
    
}
