/*
 * Defines an Entity Framework context for contractors and the three mappings it registers. The
 * context exposes only the Kontrahenci set, so addresses and types are reached through navigation
 * properties on Kontrahent. Contractors map to dbo.KONTRAHENCI, their addresses to dbo.ADRESY
 * through a required one-to-many, and their types to dbo.S_TYP_KTH through the join table
 * dbo.TYP_KTH.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;


namespace ixroRa.Common.FENTALIN
{
    public class KontrahentTypeConfiguration : EntityTypeConfiguration<Kontrahent>
    {
        public KontrahentTypeConfiguration()
        {
            // The key is IdKthAlt, not IdKontrahenta; IdKontrahenta is only a required column of
            // at most 100 characters.
            HasKey(k => k.IdKthAlt);
            Property(k => k.IdKthAlt).HasColumnName("ID_KTH_ALT").IsRequired();
            Property(k => k.IdKontrahenta).HasColumnName("ID_KONTRAHENTA").HasMaxLength(100).IsRequired();
            Property(k => k.Nazwa).HasColumnName("NAZWA_SKR");
            Property(k => k.NazwaPelna).HasColumnName("NAZWA_PELNA_1");
            // Obiegowka is left out of the model; only ObiegowkaStr is read from and written to
            // column OBIEGOWKA.
            Ignore(k => k.Obiegowka);
            Property(k => k.ObiegowkaStr).HasColumnName("OBIEGOWKA");

            // Every address must belong to a contractor. IdKthAlt serves both as the address's
            // foreign key and as part of its key, so a contractor has at most one address per
            // IdTypAdresu.
            HasMany(k => k.Adresy).WithRequired().HasForeignKey(a => a.IdKthAlt);
            HasMany(k => k.Typy).WithMany().Map(kt =>
                {
                    kt.MapLeftKey("ID_KTH_ALT");
                    // The join table's right column is IU_TYPU_KTH, the same name as the key
                    // column of S_TYP_KTH.
                    kt.MapRightKey("IU_TYPU_KTH");
                    kt.ToTable("TYP_KTH", "dbo");
                });

            ToTable("KONTRAHENCI", "dbo");
        }
    }


    public class AdresKontrahentaTypeConfiguration : EntityTypeConfiguration<AdresKontrahenta>
    {
        public AdresKontrahentaTypeConfiguration()
        {
            HasKey(a => new { a.IdKthAlt, a.IdTypAdresu });
            Property(a => a.IdKthAlt).HasColumnName("ID_KTH_ALT").IsRequired();
            Property(a => a.IdTypAdresu).HasColumnName("ID_TYP_ADRESU").IsRequired();
            Property(a => a.Adres1).HasColumnName("ADRES_1").IsRequired();
            Property(a => a.KodPocztowy).HasColumnName("KOD_POCZT");
            Property(a => a.Miasto).HasColumnName("MIASTO");

            ToTable("ADRESY", "dbo");
        }
    }


    public class TypKontrahentaTypeConfiguration : EntityTypeConfiguration<TypKontrahenta>
    {
        public TypKontrahentaTypeConfiguration()
        {
            HasKey(t => t.IuTypuKth);
            Property(t => t.IuTypuKth).HasColumnName("IU_TYPU_KTH").IsRequired();
            Property(t => t.Opis).HasColumnName("OPIS").IsRequired();

            ToTable("S_TYP_KTH", "dbo");
        }
    }

    public class KontrahenciDbContext : DbContext
    {
        public DbSet<Kontrahent> Kontrahenci { get; set; }


        public KontrahenciDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new KontrahentTypeConfiguration());
            modelBuilder.Configurations.Add(new AdresKontrahentaTypeConfiguration());
            modelBuilder.Configurations.Add(new TypKontrahentaTypeConfiguration());
        }
    }
}
