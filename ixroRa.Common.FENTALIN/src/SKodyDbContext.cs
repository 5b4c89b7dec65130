/*
 * Configures Entity Framework for SKod rows in dbo.S_KODOW and defines a context that registers
 * that mapping. The context declares no DbSet, so code reaches these entities through Set<SKod>().
 * Every one of the four mapped columns is required.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class SKodTypeConfiguration : EntityTypeConfiguration<SKod>
    {
        public SKodTypeConfiguration()
        {
            HasKey(sk => sk.IdKodu);
            Property(sk => sk.IdKodu).HasColumnName("ID_KODU").IsRequired();
            Property(sk => sk.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            Property(sk => sk.Symbol).HasColumnName("SYMBOL").IsRequired();
            Property(sk => sk.Nazwa).HasColumnName("NAZWA").IsRequired();

            ToTable("S_KODOW", "dbo");
        }
    }

    public class SKodyDbContext : DbContext
    {
        public SKodyDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SKodTypeConfiguration());
            // Excludes SKodWymOpc from the model, so Entity Framework neither maps it nor expects
            // a table for it.
            modelBuilder.Ignore<SKodWymOpc>();
        }
    }
}
