/*
 * EF context over location confirmations only, adding their type configuration when the model is
 * built. The second constructor reuses an existing DbConnection, and contextOwnsConnection decides
 * whether disposing the context also disposes it.
 */
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN {

	public class StanKartotekiSWLokalizacjeDbContext: DbContext {

		public DbSet<PotwierdzenieStanuSWLokalizacja> Lokalizacje { get; set; }

		public StanKartotekiSWLokalizacjeDbContext( string nameOrConnectionString ): base( nameOrConnectionString ) { }

		public StanKartotekiSWLokalizacjeDbContext( DbConnection existingConnection, bool contextOwnsConnection ): base( existingConnection, contextOwnsConnection ) { }

		protected override void OnModelCreating ( DbModelBuilder modelBuilder ) {
			base.OnModelCreating( modelBuilder );

			modelBuilder.Configurations.Add( new PotwierdzenieStanuSWLokalizacjaTypeConfiguration() );
		}

	}

}
