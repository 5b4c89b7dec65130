/*
 * Exposes a sort event together with the current sort parameters.
 */
using System;

namespace ixroRa.Common.Framework
{
    public interface IObslugaSortowania
    {
        event Action OnSortuj;
        ixroRa.Common.Utils.SortowanePoleEventArgs ParametrySortowania { get; }
    }
}
