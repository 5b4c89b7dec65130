using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Konfiguracja mapowania encji GrupaSrodkow na tabelę i kolumny relacyjnej bazy danych.
    /// </summary>
    public class GrupaSrodkowTypeConfiguration
        : EntityTypeConfiguration<GrupaSrodkow>
    {
        /// <summary>
        /// Inicjuje nową instancję konfiguracji.
        /// </summary>
        public GrupaSrodkowTypeConfiguration()
        {
            this.HasKey( gs => gs.IdGrupySr );
            this.Property( gs => gs.IdGrupySr ).HasColumnName( "ID_GRUPY_SR" ).IsRequired();
            // Optional: a root group has no ancestor, which the entity holds as Guid.Empty.
            this.Property( gs => gs.IdGrupySrPrzodka ).HasColumnName( "ID_GRUPY_SR_PRZODKA" ).IsOptional();
            // The string form and the display-only members below have no columns, so EF must
            // ignore them.
            this.Ignore( gs => gs.IdGrupySrPrzodkaStr );
            this.Property( gs => gs.IdFirmy ).HasColumnName( "ID_FIRMY" ).IsRequired();
            // Column limits: NUMER holds up to 20 characters and NAZWA up to 70; longer values
            // fail when saved.
            this.Property( gs => gs.Numer ).HasColumnName( "NUMER" ).HasColumnType( "varchar" ).HasMaxLength( 20 ).IsRequired();
            this.Property( gs => gs.Nazwa ).HasColumnName( "NAZWA" ).HasColumnType( "varchar" ).HasMaxLength( 70 ).IsRequired();
            this.Ignore( gs => gs.MaPotomkow );
            this.Ignore( gs => gs.MaPotomkowStr );
            this.Ignore( gs => gs.Ikona );
            this.ToTable( "GRUPY_SRODKOW", "dbo" );
        }
    }
}
