using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Mapped to dbo.LOKALIZACJA by LokalizacjaTypeConfiguration; IdLokalizacjiAlt is the key and
    /// IdZakupu is the only optional column.
    /// </summary>
    public class Lokalizacja
    {
        /// <summary>
        /// Identyfikator lokalizacji.
        /// </summary>
        public Guid IdLokalizacjiAlt { get; set; }

        /// <summary>
        /// Identyfikator organizacji.
        /// </summary>
        public Guid IdOrganizacji { get; set; }

        /// <summary>
        /// Identyfikator środka trwałego (w tym paragonu).
        /// </summary>
        public Guid IdSrodka { get; set; }

        /// <summary>
        /// Identyfikator dokumentu zakupu środka trwałego.
        /// </summary>
        public Guid? IdZakupu { get; set; }

        /// <summary>
        /// Status.
        /// <para>Dozwolone wartości to 'A' - aktywna i 'N' - nieaktywna.</para>
        /// </summary>
        public string Status { get; set; }
    }
}
