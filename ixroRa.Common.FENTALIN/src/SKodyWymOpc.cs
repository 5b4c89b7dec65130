using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista symboli kodów wymaganych lub opcjonalnych.
    /// </summary>
    public class SKodyWymOpc : List<SKodWymOpc>
    {
    }
}
