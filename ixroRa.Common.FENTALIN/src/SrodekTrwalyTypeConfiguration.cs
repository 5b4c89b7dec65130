/*
 * Maps SrodekTrwaly onto dbo.SRODKI_TRWALE for Entity Framework and ties its KodySrodka collection
 * to it through a foreign key.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class SrodekTrwalyTypeConfiguration : EntityTypeConfiguration<SrodekTrwaly>
    {
        public SrodekTrwalyTypeConfiguration()
        {
            HasKey(st => st.IdSrodka);
            Property(st => st.IdSrodka).HasColumnName("ID_SRODKA").IsRequired();
            Property(st => st.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            Property(st => st.IdElementuDokAlt).HasColumnName("ID_ELEMENTU_DOK_ALT").IsRequired();
            Property(st => st.TypST).HasColumnName("TYP_ST").HasColumnType("varchar").HasMaxLength(5).IsRequired();
            // A single fixed-length char column, while TYP_ST above allows up to five varchar
            // characters.
            Property(st => st.StatusKartoteki).HasColumnName("STATUS_KARTOTEKI").HasColumnType("char").HasMaxLength(1).IsFixedLength().IsRequired();
            Property(st => st.DataPrzyjeciaNaStan).HasColumnName("DATA_PRZYJECIA_NA_STAN").HasColumnType("datetime").IsRequired();
            // DATA_LIKWIDACJI is the only optional column mapped here.
            Property(st => st.DataLikwidacji).HasColumnName("DATA_LIKWIDACJI").HasColumnType("datetime").IsOptional();
            // Each KodySrodka item must belong to one SrodekTrwaly through its IdSrodka; the item
            // has no navigation back to it.
            HasMany(st => st.KodySrodka).WithRequired().HasForeignKey<Guid>(k => k.IdSrodka);
            ToTable("SRODKI_TRWALE", "dbo");
        }
    }
}
