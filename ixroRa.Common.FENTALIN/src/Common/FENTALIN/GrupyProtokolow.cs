/*
 * Named list type of GrupaProtokolu items, with no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class GrupyProtokolow : List<GrupaProtokolu>
    {
    }
}
