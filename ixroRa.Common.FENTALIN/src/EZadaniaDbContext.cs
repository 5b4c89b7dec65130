/*
 * Entity Framework context for task records. Building the model registers the two mapping
 * configurations, so table names, columns, keys and the subtype discriminator come from those
 * classes rather than from convention.
 */
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
	public class EZadaniaDbContext : DbContext
	{
		public DbSet<EZadanie> EZadania { get; set; }

		public EZadaniaDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
		{
		}

		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			base.OnModelCreating(modelBuilder);

			// Mapowanie obiektów
			modelBuilder.Configurations.Add(new EZadanieTypeConfiguration());
			modelBuilder.Configurations.Add(new EZadanieSzczegolTypeConfiguration());
		}
	}
}
