/*
 * An Entity Framework context exposing UzytkownikST rows. OnModelCreating registers the user and
 * Stanowisko configurations, which supply the table and column names that DysponentST and
 * DeaktywujUzytkownikaST rely on. The second constructor takes an existing connection and a flag
 * for whether the context disposes it.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Common;

namespace ixroRa.Common.FENTALIN
{
    public class UzytkownicyStDbContext : DbContext
    {
        public DbSet<UzytkownikST> UzytkownicyST { get; set; }

        public UzytkownicyStDbContext(string nameOrConnectionString)
          : base(nameOrConnectionString){}

        public UzytkownicyStDbContext(DbConnection existingConnection, bool contextOwnsConnection)
          : base(existingConnection, contextOwnsConnection){ }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new UzytkownikStTypeConfiguration());
            modelBuilder.Configurations.Add(new StanowiskoTypeConfiguration());
        }
    }
}
