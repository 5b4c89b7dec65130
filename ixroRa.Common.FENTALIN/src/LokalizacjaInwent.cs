/*
 * Plain data for one location of an inventory: ids, a modification number, organization names and
 * MPZ code, a contractor id held as a string, a sheet number and two flags about that sheet.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lokalizacja inwentaryzacji
    /// </summary> 
    public class LokalizacjaInwent
    {
        public Guid IdSpisuLokalizacjiAlt { get; set; }

        public int SliLpModyfikacji { get; set; }

        public Guid IdOrganizacji { get; set; }

        public string OrgNazwa { get; set; }

        public string OrgNazwaTree { get; set; }

        public string OrgKodMpz { get; set; }

        public string IdKontrahenta { get; set; }

        public int NumerArkusza { get; set; }
        public bool ArkuszZeskanowany { get; set; }
        public bool ArkuszAktualizowany { get; set; }
    }

    /// <summary>
    /// Lista LokalizacjaInwent
    /// </summary> 
    public class LokalizacjeInwent : List<LokalizacjaInwent>
    {
        /// <summary>
        /// Each constant spells the name of a LokalizacjaInwent property, so renaming one of those
        /// properties means updating its constant too.
        /// </summary>
        public static readonly string ID_SPISU_LOKALIZACJI_ALT = "IdSpisuLokalizacjiAlt";
        public static readonly string SLI_LP_MODYFIKACJI = "SliLpModyfikacji";
        public static readonly string ID_ORGANIZACJI = "IdOrganizacji";
        public static readonly string ORG_NAZWA = "OrgNazwa";
        public static readonly string ORG_KOD_MPZ = "OrgKodMpz";
    }
}
