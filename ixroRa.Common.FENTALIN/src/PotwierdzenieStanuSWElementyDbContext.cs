/*
 * Maps confirmation elements to dbo.POTWIERDZENIA_STANU_SW_ELEMENTY and serves them, alongside
 * SElementSW rows, from an EF6 context opened by connection name or string. The context adds this
 * configuration and SElementSWTypeConfiguration when EF builds its model, which happens once per
 * context type and is then cached.
 */
using System.Data.Entity;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    public class PotwierdzenieStanuSWElementTypeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PotwierdzenieStanuSWElement> {

        public PotwierdzenieStanuSWElementTypeConfiguration () {
            // The key spans organisation, confirmation and purchase, so a given IdZakupu can
            // appear only once within one confirmation of one organisation.
            HasKey(e => new { e.IdOrganizacji, e.IdPotwierdzeniaStanuSW, e.IdZakupu });

            Property(e => e.IdOrganizacji).HasColumnName("ID_ORGANIZACJI").IsRequired();
            Property(e => e.IdPotwierdzeniaStanuSW).HasColumnName("ID_POTWIERDZENIA_STANU_SW").IsRequired();
            Property(e => e.IdZakupu).HasColumnName("ID_ZAKUPU").IsRequired();
            Property(e => e.IdSElementuSW).HasColumnName("ID_S_ELEMENTU_SW").IsRequired();
            Property(e => e.Status).HasColumnName("PSSE_STATUS").IsRequired();
            // The two comment columns are the only mapped columns here not marked required.
            Property(e => e.KomentarzPartnera).HasColumnName("PSSE_KOMENTARZ_PARTNERA");
            Property(e => e.KomentarzMR).HasColumnName("PSSE_KOMENTARZ_MR");
            Property(e => e.ElementProtokolu).HasColumnName("PSSE_ELEMENT_PROTOKOLU").IsRequired();

            // Ignored properties get no column, so EF never reads or writes them and they keep
            // their defaults on loaded entities unless set afterwards.
            Ignore(e => e.Nazwa);
            Ignore(e => e.Charakterystyka);
            Ignore(e => e.NazwaSW);
            Ignore(e => e.SWElementPoprzedniePotwierdzenie);
            Ignore(e => e.KodyElementu);

            ToTable("POTWIERDZENIA_STANU_SW_ELEMENTY", "dbo");

        }

    }

    public class StanKartotekiSWElementyDbContext : DbContext {

        public DbSet<PotwierdzenieStanuSWElement> Elementy { get; set; }
        public DbSet<SElementSW> SElementySW { get; set; }

        public StanKartotekiSWElementyDbContext( string nameOrConnectionString ): base( nameOrConnectionString) {
        }

        protected override void OnModelCreating( DbModelBuilder modelBuilder ) {
            base.OnModelCreating( modelBuilder );

            modelBuilder.Configurations.Add( new PotwierdzenieStanuSWElementTypeConfiguration() );
            modelBuilder.Configurations.Add( new SElementSWTypeConfiguration() );
        }

    }


}
