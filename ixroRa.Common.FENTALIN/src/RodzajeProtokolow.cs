/*
 * Typed list of protocol types with plain List behaviour.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class RodzajeProtokolow : List<RodzajProtokolu>
    {
        public RodzajeProtokolow() : base()
        {
        }
    }
}
