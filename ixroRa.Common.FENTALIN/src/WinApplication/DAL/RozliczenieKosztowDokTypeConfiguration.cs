/*
 * Maps RozliczenieKosztowDok onto table dbo.MGT_ROZLICZENIE_KOSZTOW_DOK. IdDokumentu is the
 * primary key, and all five properties get explicit upper-case column names and are marked
 * required.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class RozliczenieKosztowDokTypeConfiguration : EntityTypeConfiguration<RozliczenieKosztowDok>
    {
        public RozliczenieKosztowDokTypeConfiguration()
        {
            HasKey(d => d.IdDokumentu);

            Property(d => d.IdDokumentu).HasColumnName("ID_DOKUMENTU").IsRequired();
            Property(d => d.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            Property(d => d.RokMiesiac).HasColumnName("ROK_MIESIAC").IsRequired();
            Property(d => d.IdUtworzyl).HasColumnName("ID_UTWORZYL").IsRequired();
            Property(d => d.DataUtworzenia).HasColumnName("DATA_UTWORZENIA").IsRequired();
            // The schema is given explicitly as dbo here rather than taken from the context
            // default.
            ToTable("MGT_ROZLICZENIE_KOSZTOW_DOK", "dbo");
        }
    }
}
