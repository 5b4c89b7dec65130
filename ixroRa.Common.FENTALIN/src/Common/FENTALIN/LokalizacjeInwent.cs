/*
 * A List of LokalizacjaInwent records that adds only a parameterless constructor and static
 * strings naming columns to order by.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lokalizacje inwentaryzacyjne z parametrami
    /// </summary>
    public class LokalizacjeInwent : List<LokalizacjaInwent>
    {
        #region ColumnsToOrder

        /// <summary>
        /// Each value is the exact name of a LokalizacjaInwent property; only five of its
        /// properties get such a name here.
        /// </summary>
        public static readonly string ID_SPISU_LOKALIZACJI_ALT = "IdSpisuLokalizacjiAlt";
        public static readonly string SLI_LP_MODYFIKACJI = "SliLpModyfikacji";
        public static readonly string ID_ORGANIZACJI = "IdOrganizacji";
        public static readonly string ORG_NAZWA = "OrgNazwa";
        public static readonly string ORG_KOD_MPZ = "OrgKodMpz";

        #endregion ColumnsToOrder

        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        public LokalizacjeInwent()
        {
        }

        #endregion Constructors
    }
}
