/*
 * Named list type of SKod items, with no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class SKody : List<SKod>
    {
    }
}
