/*
 * Maps location confirmations to dbo.POTWIERDZENIA_STANU_SW_LOKALIZACJE, with one row per
 * organisation and confirmation, a required active flag and two optional dates.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN {
	public class PotwierdzenieStanuSWLokalizacjaTypeConfiguration: EntityTypeConfiguration<PotwierdzenieStanuSWLokalizacja> {

		public PotwierdzenieStanuSWLokalizacjaTypeConfiguration () {
			// Keying on both ids allows only one location row per confirmation of an organisation.
			this.HasKey( l => new { l.IdOrganizacji, l.IdPotwierdzeniaStanuSW } );

			Property( l => l.IdOrganizacji ).HasColumnName( "ID_ORGANIZACJI" ).IsRequired();
			Property( l => l.IdPotwierdzeniaStanuSW ).HasColumnName( "ID_POTWIERDZENIA_STANU_SW" ).IsRequired();
			Property( l => l.Aktywne ).HasColumnName( "PSSL_AKTYWNE" ).IsRequired();
			Property( l => l.DataPotwierdzenia ).HasColumnName( "PSSL_DATA_POTWIERDZENIA" ).IsOptional();
			Property( l => l.DataZatwierdzenia ).HasColumnName( "PSSL_DATA_ZATWIERDZENIA" ).IsOptional();

			ToTable( "POTWIERDZENIA_STANU_SW_LOKALIZACJE", "dbo" );;
		}

	}

}
