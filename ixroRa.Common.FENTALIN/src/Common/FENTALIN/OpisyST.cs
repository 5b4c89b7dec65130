/*
 * Typed list of OpisST entries that adds no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class OpisyST : List<OpisST>
    {
    }
}
