/*
 * Maps the KodZakupu entity for Entity Framework to the table dbo.KODY_ZT, with IdKoduZT as its
 * key.
 */
using ixroRa.Common.FENTALIN;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.Models
{
    public class KodZakupuTypeConfiguration : EntityTypeConfiguration<KodZakupu>
    {
        public KodZakupuTypeConfiguration()
        {
            HasKey(k => k.IdKoduZT);
            ToTable("KODY_ZT", "dbo");
        }
    }
}
