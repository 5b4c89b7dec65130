/*
 * Typed list of protocol groups that adds nothing to List behaviour.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class GrupyProtokolow : List<GrupaProtokolu>
    {
        public GrupyProtokolow() : base()
        {
        }
    }
}
