/*
 * Named list type of KodSrodka items, with no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class KodySrodka : List<KodSrodka>
    {
    }
}
