using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Sklan elementow w arkuszu paralelnym
    /// </summary>
    public class SkanyElementowArkusza : List<SkanElementuArkusza> {
        public SkanyElementowArkusza(){
        }
        #region ColumnsToOrder
        /// <summary>
        /// Sort-column name that must match the SkanElementuArkusza.Kod property name exactly.
        /// </summary>
        public static readonly string KOD = "Kod";
        #endregion
    }
}
