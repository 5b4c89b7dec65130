/*
 * Typed list of historical protocols with plain List behaviour.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class ProtokolyHist : List<ProtokolHist>
    {
        public ProtokolyHist() : base() { }
    }
}
