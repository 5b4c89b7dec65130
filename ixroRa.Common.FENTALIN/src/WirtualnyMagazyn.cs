/*
 * Defines a virtual warehouse entity, a list type for it, and its Entity Framework mapping onto
 * dbo.WM_WIRTUALNE_MAGAZYNY, which WirtualneMagazynyDbContext registers.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class WirtualnyMagazyn
    {
        public Guid IdWirtualnegoMagazynu { get; set; }

        public Guid IdFirmy { get; set; }

        public Guid IdUzytkownika { get; set; }

        public string Nazwa { get; set; }

        public bool FiltrUstBezOgraniczen { get; set; }
    }

    public class WirtualneMagazyny : List<WirtualnyMagazyn>
    {
    }

    #region Mapowanie schematu tabeli WM_WIRTUALNE_MAGAZYNY na obiekt trwały WirtualnyMagazyn

    public class WirtualnyMagazynTypeConfiguration : EntityTypeConfiguration<WirtualnyMagazyn>
    {
        public WirtualnyMagazynTypeConfiguration()
        {
            HasKey(wm => wm.IdWirtualnegoMagazynu);

            // Unlike the confirmation mapping, no IsRequired is set. The Guid and bool properties
            // are non-nullable and so required by convention, while Nazwa stays optional.
            Property(wm => wm.IdWirtualnegoMagazynu).HasColumnName("ID_WIRTUALNEGO_MAGAZYNU");
            Property(wm => wm.IdFirmy).HasColumnName("ID_FIRMY");
            Property(wm => wm.IdUzytkownika).HasColumnName("ID_UZYTKOWNIKA");
            Property(wm => wm.Nazwa).HasColumnName("WM_NAZWA_MAGAZYNU");
            // The property and column names differ here, so renaming either side means updating
            // this line.
            Property(wm => wm.FiltrUstBezOgraniczen).HasColumnName("WM_FILTR_UST");
         
            ToTable("WM_WIRTUALNE_MAGAZYNY", "dbo");
        }
    }

    #endregion
}
