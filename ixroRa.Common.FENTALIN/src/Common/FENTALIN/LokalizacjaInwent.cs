using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lokalizacja inwentaryzacyjna
    /// </summary>
    public class LokalizacjaInwent
    {
        #region DataMembers

        /// <summary>
        /// Id spisu lokalizacji
        /// </summary>
        public Guid IdSpisuLokalizacjiAlt { get; set; }

        /// <summary>
        /// Lp modyfikacji spisu lokalizacji
        /// </summary>
        public int SliLpModyfikacji { get; set; }

        /// <summary>
        /// Id organziacji
        /// </summary>
        public Guid IdOrganizacji { get; set; }

        /// <summary>
        /// Nazwa organziacji
        /// </summary>
        public string OrgNazwa { get; set; }

        /// <summary>
        /// Nazwa drzewka organziacji
        /// </summary>
        public string OrgNazwaTree { get; set; }

        /// <summary>
        /// Kod MPZ
        /// </summary>
        public string OrgKodMpz { get; set; }

        /// <summary>
        /// Id kontrahenta oddelegowanego z daną lokalizacją inwentaryzacyjną
        /// </summary>
        public string IdKontrahenta { get; set; }

        /// <summary>
        /// Numer arkusza paralelnego - dotyczy INS
        /// </summary>
        public int NumerArkusza { get; set; }

        /// <summary>
        /// Informacja czy arhkusz wszystkich elementów w lokalizacji został zeskanowany - default false - dotyczy INO
        /// </summary>
        public bool ArkuszZeskanowany { get; set; }

        /// <summary>
        /// Informacja czy arhkusz wszystkich elementów w lokalizacji został zaktualizowany podczas skanowania - dotyczy INO
        /// </summary>
        public bool ArkuszAktualizowany { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        public LokalizacjaInwent()
        {
        }


        #endregion Constructors
    }
}
