/*
 * Declares a single call that returns a list of RokObrachunkowy entries.
 */
using System.Collections.Generic;

namespace ixroRa.Common.Models
{
    public interface ILataObrachunkoweDAL
    {
        List<RokObrachunkowy> RokObrachunkowyLista();
    }
}
