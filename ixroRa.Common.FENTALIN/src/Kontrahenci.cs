/*
 * List of Kontrahent, with the IdKthAlt property name kept as a constant.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class Kontrahenci : List<Kontrahent>
    {
        public static readonly string ID_KTH_ALT = "IdKthAlt";
    }
}
