/*
 * Plain property bag for an ElementDok row; ElementDokTypeConfiguration maps it to columns and
 * defines its key.
 */
using System;

namespace ixroRa.Common.FENTALIN 
{
    public class ElementDok
    {
        public Guid IdDokumentu { get; set; }
        public Guid IdSrodka { get; set; }
        public Guid IdElementuDokAlt { get; set; }
        public Guid IdGrupySr { get; set; }
        public Guid IdTypuWlasnosci {get; set; }
        public String NumerInwentarzowy { get; set; }
        public String Charakterystyka { get; set; }
    }
}
