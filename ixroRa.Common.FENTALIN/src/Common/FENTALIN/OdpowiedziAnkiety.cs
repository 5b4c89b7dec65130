/*
 * A plain List of OdpowiedzAnkiety with no members of its own.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN {
    public class OdpowiedziAnkiety: List<OdpowiedzAnkiety>{
    }
}
