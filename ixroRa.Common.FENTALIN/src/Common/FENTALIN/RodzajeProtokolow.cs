/*
 * Named list type of RodzajProtokolu items, with no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class RodzajeProtokolow : List<RodzajProtokolu>
    {
    }
}
