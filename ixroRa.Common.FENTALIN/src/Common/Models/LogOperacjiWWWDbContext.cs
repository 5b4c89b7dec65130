/*
 * An Entity Framework context over an existing DbConnection that exposes the operation log as
 * LogOperacjiLista, mapped by LogOperacjiWWWTypeConfiguration.
 */
using ixroRa.WinApplication.Models;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;


namespace ixroRa.Common.Models
{
	public class LogOperacjiWWWDbContext : DbContext
	{
		public DbSet<LogOperacjiWWW> LogOperacjiLista { get; set; }

		/// <summary>
		/// contextOwnsConnection decides whether disposing the context also disposes the passed
		/// connection.
		/// </summary>
		public LogOperacjiWWWDbContext(DbConnection existingConnection, bool contextOwnsConnection) : 
											base(existingConnection, contextOwnsConnection)
		{
		}

		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			base.OnModelCreating(modelBuilder);
			// Without this registration, Entity Framework would map the entity by convention
			// instead of to the explicit columns.
			modelBuilder.Configurations.Add(new LogOperacjiWWWTypeConfiguration());

		}
	}
}
