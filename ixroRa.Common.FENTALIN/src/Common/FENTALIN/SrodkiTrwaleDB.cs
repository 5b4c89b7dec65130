/*
 * EF6 mappings for fixed assets in dbo.SRODKI_TRWALE and for their codes in dbo.KODY_ST, both
 * registered by SrodkiTrwaleDbContext. The asset configuration also declares the one-to-many link
 * from an asset to its code rows through ID_SRODKA, so the code rows can be reached through the
 * KodySrodka collection.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public class SrodekTrwalyTypeConfiguration : EntityTypeConfiguration<SrodekTrwaly>
    {
        public SrodekTrwalyTypeConfiguration()
        {
            HasKey(st => st.IdSrodka);

            Property(st => st.IdSrodka)
            .HasColumnName("ID_SRODKA")
            .IsRequired();

            Property(st => st.IdFirmy)
            .HasColumnName("ID_FIRMY")
            .IsRequired();

            Property(st => st.IdElementuDokAlt)
            .HasColumnName("ID_ELEMENTU_DOK_ALT")
            .IsRequired();

            // Lengths here must match the table. EF6 validates string length against HasMaxLength
            // before saving, so a TypST longer than 5 characters fails validation.
            Property(st => st.TypST)
            .HasColumnName("TYP_ST")
            .HasColumnType("varchar")
            .HasMaxLength(5)
            .IsRequired();

            // A single-character code stored as char(1). The liquidation reason and the
            // acquisition document kind below use the same pattern.
            Property(st => st.StatusKartoteki)
            .HasColumnName("STATUS_KARTOTEKI")
            .HasColumnType("char")
            .HasMaxLength(1)
            .IsFixedLength()
            .IsRequired();

            Property(st => st.DataPrzyjeciaNaStan)
            .HasColumnName("DATA_PRZYJECIA_NA_STAN")
            .HasColumnType("datetime")
            .IsRequired();

            Property(st => st.DataLikwidacji)
            .HasColumnName("DATA_LIKWIDACJI")
            .HasColumnType("datetime")
            .IsOptional();

            Property(st => st.PrzyczynaLikwidacji)
            .HasColumnName("ST_PRZYCZYNA_LIKWIDACJI")
            .HasColumnType("char")
            .HasMaxLength(1)
            .IsFixedLength()
            .IsOptional();

            Property(st => st.DataNabycia)
            .HasColumnName("ST_DATA_NABYCIA")
            .HasColumnType("datetime")
            .IsOptional();

            Property(st => st.RodzajDokNabycia)
            .HasColumnName("ST_RODZAJ_DOK_NABYCIA")
            .HasColumnType("char")
            .HasMaxLength(1)
            .IsFixedLength()
            .IsOptional();

            // Each KodSrodka row must belong to an asset, because WithRequired makes IdSrodka
            // mandatory. EF6 treats required one-to-many relations as cascade-delete by
            // convention, so removing a tracked asset also removes its tracked code rows.
            HasMany(st => st.KodySrodka)
                .WithRequired()
                .HasForeignKey(k => k.IdSrodka);

            ToTable("SRODKI_TRWALE", "dbo");
        }
    }

    public class KodSrodkaTypeConfiguration : EntityTypeConfiguration<KodSrodka>
    {
        public KodSrodkaTypeConfiguration()
        {
            HasKey(k => k.IdKoduST);

            Property(k => k.IdKoduST)
            .HasColumnName("ID_KODU_ST")
            .IsRequired();

            Property(k => k.IdKodu)
            .HasColumnName("ID_KODU")
            .IsRequired();

            Property(k => k.IdSrodka)
            .HasColumnName("ID_SRODKA")
            .IsRequired();

            // Symbol and Nazwa are not columns of KODY_ST. EF neither reads nor writes them, so
            // they must be filled from another source.
            Ignore(k => k.Symbol);

            Ignore(k => k.Nazwa);

            ToTable("KODY_ST", "dbo");
        }
    }
}
