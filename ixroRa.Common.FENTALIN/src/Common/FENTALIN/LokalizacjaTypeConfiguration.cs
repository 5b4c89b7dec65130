/*
 * Entity Framework mapping of Lokalizacja onto table dbo.LOKALIZACJA, keyed by IdLokalizacjiAlt.
 * It takes effect only once added to a DbModelBuilder's Configurations, as GrupySrodkowDbContext
 * does with its own entity configuration.
 */
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Konfiguracja mapowania encji Lokalizacja na tabelę i kolumny relacyjnej bazy danych.
    /// </summary>
    public class LokalizacjaTypeConfiguration
        : EntityTypeConfiguration<Lokalizacja>
    {
        /// <summary>
        /// Inicjuje nową instancję konfiguracji.
        /// </summary>
        public LokalizacjaTypeConfiguration()
        {
            this.HasKey( lok => lok.IdLokalizacjiAlt );
            this.Property( lok => lok.IdLokalizacjiAlt ).HasColumnName( "ID_LOKALIZACJI_ALT" ).IsRequired();
            this.Property( lok => lok.IdOrganizacji ).HasColumnName( "ID_ORGANIZACJI" ).IsRequired();
            this.Property( lok => lok.IdSrodka ).HasColumnName( "ID_SRODKA" ).IsRequired();
            // Optional because IdZakupu is a nullable Guid, so a row may hold no purchase document
            // id.
            this.Property( lok => lok.IdZakupu ).HasColumnName( "ID_ZAKUPU" ).IsOptional();
            // A fixed one-character char column, matching the single-letter status values of the
            // entity.
            this.Property( lok => lok.Status ).HasColumnName( "STATUS" ).HasColumnType( "char" ).HasMaxLength( 1 ).IsFixedLength().IsRequired();
            this.ToTable( "LOKALIZACJA", "dbo" );
        }
    }
}
