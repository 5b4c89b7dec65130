/*
 * Maps LogOperacjiWWW to a table in the dbo schema, fixing the key, column names, SQL types and
 * nullability of each property.
 */
using ixroRa.WinApplication.Models;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Konfiguracja logu operacji użytkowników SMART WWW (na potrzeby ewidencji zmian danych osobowych)
  /// </summary>
  public class LogOperacjiWWWTypeConfiguration : EntityTypeConfiguration<LogOperacjiWWW>
  {
    public LogOperacjiWWWTypeConfiguration()
    {
      HasKey(lo => lo.IdLogOperacji);
      // The key is a bigint identity, so the database assigns it on insert and EF reads it back
      // after SaveChanges.
      Property(lo => lo.IdLogOperacji).HasColumnName("ID_LOG_OPERACJI").HasColumnType("bigint").
        HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).IsRequired();
      Property(lo => lo.IdFirmyInt).HasColumnName("ID_FIRMY_INT").IsRequired();
      Property(lo => lo.IdKthAlt).HasColumnName("ID_KTH_ALT").IsRequired();
      // Stored as a fixed-length char column of four characters, so shorter values are
      // space-padded by SQL Server.
      Property(lo => lo.TypOperacji).HasColumnName("LOIW_TYP_OPERACJI").HasMaxLength(4).IsFixedLength().HasColumnType("char").IsRequired();
      Property(lo => lo.Tresc).HasColumnName("LOIW_TRESC").IsRequired();
      // The xml column is optional, so Dane may be null.
      Property(lo => lo.Dane).HasColumnName("LOIW_DANE").HasColumnType("xml").IsOptional();
      Property(lo => lo.DataUtworzenia).HasColumnName("DATA_UTWORZENIA").IsRequired();
      // ZmianaPraw is ignored, so it lives only in memory and is never read from or written to the
      // table.
      Ignore(lo => lo.ZmianaPraw);
      ToTable("LOG_OPERACJI_IXRORA_WebSITE", "dbo");
     }
  }
}
