/*
 * Maps code records to dbo.POTWIERDZENIA_STANU_SW_KODY and defines the EF6 context that reads them
 * together with SKod rows. It registers both type configurations when the model is built.
 */
using System.IO.Compression;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWKodTypeConfiguration :
        System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PotwierdzenieStanuSWKod>
    {
        public PotwierdzenieStanuSWKodTypeConfiguration()
        {
            // The four-part key matches the lookup used by the duplicate check: records are
            // distinct if any one of these values differs.
            this.HasKey(k => new {k.IdOrganizacji, k.IdPotwierdzeniaStanuSW, k.Lp, k.IdKodu});

            this.Property(k => k.IdOrganizacji).HasColumnName("ID_ORGANIZACJI").IsRequired();
            this.Property(k => k.IdPotwierdzeniaStanuSW).HasColumnName("ID_POTWIERDZENIA_STANU_SW").IsRequired();
            this.Property(k => k.Lp).HasColumnName("PSSN_LP").IsRequired();
            this.Property(k => k.IdKodu).HasColumnName("ID_KODU").IsRequired();
            this.Property(k => k.Numer).HasColumnName("PSSK_NUMER").IsRequired();

            // Symbol has no column; the reads fill it in memory from the joined SKod row.
            this.Ignore(k => k.Symbol);
                        
            this.ToTable("POTWIERDZENIA_STANU_SW_KODY", "dbo");
        }
    }

    public class StanKartotekiSWKodyDbContext : DbContext
    {
        public DbSet<PotwierdzenieStanuSWKod> KodyNadwyzek { get; set; }
        public DbSet<SKod> SKody { get; set; }

        public StanKartotekiSWKodyDbContext(string nameOrConnectionString) :
                base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add( new PotwierdzenieStanuSWKodTypeConfiguration());
            modelBuilder.Configurations.Add( new SKodTypeConfiguration());

            // SKodWymOpc is excluded, so the model holds only the two configured entity types.
            modelBuilder.Ignore<SKodWymOpc>();
        }
    }
}
