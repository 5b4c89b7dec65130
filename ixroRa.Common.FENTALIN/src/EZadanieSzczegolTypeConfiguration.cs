/*
 * Maps task detail rows to dbo.ZADANIA_SZCZEGOLY with a composite key of both identifiers. An
 * identifier may repeat across tasks but not within one task.
 */
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
	public class EZadanieSzczegolTypeConfiguration : EntityTypeConfiguration<EZadanieSzczegol>
	{
		public EZadanieSzczegolTypeConfiguration()
		{
			// Key
			HasKey(ezs => new { ezs.IdZadania, ezs.Identyfikator });

			Property(ezs => ezs.IdZadania).HasColumnName("ID_ZADANIA").IsRequired();
			Property(ezs => ezs.Identyfikator).HasColumnName("IDENTYFIKATOR").IsRequired();

			ToTable("ZADANIA_SZCZEGOLY", "dbo");

		}
	}

}
