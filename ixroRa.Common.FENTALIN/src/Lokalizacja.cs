/*
 * A plain data class for one row of dbo.LOKALIZACJA, linking an item to an organization.
 */
using System;
using ixroRa.Common.Framework.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public class Lokalizacja
    {
        public Guid IdLokalizacjiAlt { get; set; } //ID_LOKALIZACJI_ALT
        public Guid IdOrganizacji { get; set; } //ID_ORGANIZACJI
        public Guid IdSrodka { get; set; } //ID_SRODKA
        public Guid? IdZakupu { get; set; } //ID_ZAKUPU
        /// <summary>
        /// Mapped as a required, fixed-length char(1) column.
        /// </summary>
        public string Status { get; set; } //STATUS CHAR(1)   
    }
}
