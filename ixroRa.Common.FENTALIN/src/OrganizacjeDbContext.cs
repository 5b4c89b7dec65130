/*
 * An Entity Framework context exposing organizations as the Organizacje set, with its model built
 * from OrganizacjaTypeConfiguration alone.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class OrganizacjeDbContext : DbContext
    {
        public DbSet<Organizacja> Organizacje { get; set; }

        /// <summary>
        /// Accepts either a connection string name or a full connection string, as DbContext does.
        /// </summary>
        public OrganizacjeDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new OrganizacjaTypeConfiguration());
        }
   }
}
