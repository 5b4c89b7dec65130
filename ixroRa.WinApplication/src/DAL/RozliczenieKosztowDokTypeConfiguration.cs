/*
 * Maps RozliczenieKosztowDok to MGT_ROZLICZENIE_KOSZTOW_DOK in the dbo schema. All five properties
 * are required and IdDokumentu is the key.
 */
using ixroRa.WinApplication.Models;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.WinApplication.DAL
{
    public class RozliczenieKosztowDokTypeConfiguration : EntityTypeConfiguration<RozliczenieKosztowDok>
    {
        public RozliczenieKosztowDokTypeConfiguration()
        {
            HasKey(d => d.IdDokumentu);
            Property(d => d.IdDokumentu).HasColumnName("ID_DOKUMENTU").IsRequired();
            Property(d => d.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            // Year and month are kept in a single column, RokMiesiac, rather than two.
            Property(d => d.RokMiesiac).HasColumnName("ROK_MIESIAC").IsRequired();
            Property(d => d.IdUtworzyl).HasColumnName("ID_UTWORZYL").IsRequired();
            Property(d => d.DataUtworzenia).HasColumnName("DATA_UTWORZENIA").IsRequired();
            ToTable("MGT_ROZLICZENIE_KOSZTOW_DOK", "dbo");
        }        
    }
}
