/*
 * Maps tasks to dbo.ZADANIA as one table shared by subtypes, chosen by the EZAD_RODZAJ column, and
 * links each task to its detail rows through the detail's task identifier.
 */
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
	public class EZadanieTypeConfiguration : EntityTypeConfiguration<EZadanie>
	{
		public EZadanieTypeConfiguration()
		{
			// Key
			HasKey(ez => ez.IdZadania);

			Property(ez => ez.IdZadania).HasColumnName("ID_ZADANIA");
			Property(ez => ez.IdFirmy).HasColumnName("ID_FIRMY");
			Property(ez => ez.Liczba).HasColumnName("EZAD_LICZBA");
			Property(ez => ez.IP).HasColumnName("EZAD_IP");
			Property(ez => ez.Login).HasColumnName("EZAD_LOGIN");
			Property(ez => ez.DataUtworzenia).HasColumnName("DATA_UTWORZENIA");
			Property(ez => ez.DataWykonania).HasColumnName("DATA_WYKONANIA");

            // Rows with EZAD_RODZAJ 0 load as EZadanieAkceptacjaProtokolu and rows with 1 load as
            // EZadaniePrzegladStanuKartoteki. Saving a subtype writes its value into the column,
            // which is referenced only here and not as a property.
            Map<EZadanieAkceptacjaProtokolu>(m =>
            {
                m.Requires("EZAD_RODZAJ").HasValue(0);
            });
            Map<EZadaniePrzegladStanuKartoteki>(m =>
            {
                m.Requires("EZAD_RODZAJ").HasValue(1);
            });

            // Relationships
            HasMany(ez => ez.Szczegoly).WithRequired().HasForeignKey(ezs => ezs.IdZadania);

            ToTable("ZADANIA", "dbo");

		}
	}

}
