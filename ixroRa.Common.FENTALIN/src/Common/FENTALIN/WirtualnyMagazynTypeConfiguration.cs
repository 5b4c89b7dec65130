/*
 * Maps WirtualnyMagazyn to dbo.WM_WIRTUALNE_MAGAZYNY, keyed by IdWirtualnegoMagazynu, and gives
 * each of its five properties an explicit column name. No lengths, types or optionality are set,
 * so Entity Framework conventions decide those, and every name here must match the table exactly.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class WirtualnyMagazynTypeConfiguration : EntityTypeConfiguration<WirtualnyMagazyn>
    {
        public WirtualnyMagazynTypeConfiguration()
        {
            HasKey(wm => wm.IdWirtualnegoMagazynu);

            Property(wm => wm.IdWirtualnegoMagazynu).
                HasColumnName("ID_WIRTUALNEGO_MAGAZYNU");
            Property(wm => wm.IdFirmy).
                HasColumnName("ID_FIRMY");
            Property(wm => wm.IdUzytkownika).
                HasColumnName("ID_UZYTKOWNIKA");
            Property(wm => wm.Nazwa).
                HasColumnName("WM_NAZWA_MAGAZYNU");
            Property(wm => wm.FiltrUstBezOgraniczen).
                HasColumnName("WM_FILTR_UST");

            ToTable("WM_WIRTUALNE_MAGAZYNY", "dbo");
        }
    }
}
