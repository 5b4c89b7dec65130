/*
 * Entity Framework context for Organizacja rows. Its model comes from
 * OrganizacjaTypeConfiguration, so table and column names follow that mapping and not EF
 * conventions.
 */
using System.Data.Common;
using System.Data.Entity;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class OrganizacjeDbContext : DbContext
    {
        public DbSet<Organizacja> Organizacje { get; set; }

        public OrganizacjeDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        public OrganizacjeDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Without this line, EF would map Organizacja by convention.
            modelBuilder.Configurations.Add(new OrganizacjaTypeConfiguration());            
        }
    }
}
