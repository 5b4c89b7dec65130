/*
 * Maps RejestrSzkod to MGT_REJESTR_SZKOD in the dbo schema, with an identity key and required
 * columns for everything except the archive document link.
 */
using ixroRa.WinApplication.Models;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.WinApplication.DAL
{
    public class RejestrSzkodTypeConfiguration : EntityTypeConfiguration<RejestrSzkod>
    {
        public RejestrSzkodTypeConfiguration()
        {
            HasKey(z => z.IdSzkody);
            // The database generates the key, so a new record gets its id only after it is saved.
            Property(z => z.IdSzkody).HasColumnName("ID_SZKODY").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).IsRequired();
            Property(z => z.IdSrodkaTransportu).HasColumnName("ID_SRODKA_TRANSPORTU").IsRequired();
            Property(z => z.DataSzkody).HasColumnName("MGTZ_DATA_SZKODY").IsRequired();
            Property(z => z.OpisSzkody).HasColumnName("MGTZ_OPIS_SZKODY").IsRequired();
            Property(z => z.WartoscSzkody).HasColumnName("MGTZ_WARTOSC_SZKODY").IsRequired();
            // The only optional column, so a record can exist without a linked archive document.
            Property(z => z.IdDokArchiwum).HasColumnName("ID_DOK_ARCHIWUM").IsOptional();
            Property(z => z.IdUtworzyl).HasColumnName("ID_UTWORZYL").IsRequired();
            // Creator and creation date are required, so both must be set before insert.
            Property(z => z.DataUtworzenia).HasColumnName("DATA_UTWORZENIA").IsRequired();

            // Mapowanie na tabelę T-SQL
            ToTable("MGT_REJESTR_SZKOD", "dbo");
        }        
    }
}
