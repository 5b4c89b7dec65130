/*
 * Maps TypWlasnosci to dbo.S_TYPOW_WLASNOSCI, with ID_TYPU_WLASNOSCI as the key and every column
 * required.
 */
namespace ixroRa.Common.FENTALIN
{
    using System.Data.Entity.ModelConfiguration;

    public class TypWlasnosciTypeConfiguration : EntityTypeConfiguration<TypWlasnosci>
    {
        public TypWlasnosciTypeConfiguration()
        {
            // Primary key
            this.HasKey(tw => tw.IdTypuWlasnosci);

            // Properties
            this.Property(tw => tw.IdTypuWlasnosci).HasColumnName("ID_TYPU_WLASNOSCI").IsRequired();

            this.Property(tw => tw.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();

            // Nazwa is stored as non-Unicode varchar limited to 70 characters.
            this.Property(tw => tw.Nazwa).HasColumnName("NAZWA").HasColumnType("varchar").HasMaxLength(70).IsRequired();

            ToTable("S_TYPOW_WLASNOSCI", "dbo");
        }
    }
}
