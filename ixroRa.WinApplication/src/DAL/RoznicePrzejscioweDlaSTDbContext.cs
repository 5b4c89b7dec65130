/*
 * Separate Entity Framework context for the transitional differences of fixed assets. It exposes
 * sets for assets, document items, locations, organisations, the depreciation plan and asset
 * groups, plus two sets of selected ownership types and selected organisations. The two selection
 * sets use TempTableTypeConfiguration, unlike the plain entity configurations, so their mapping is
 * decided by that class.
 */
using System.Data.Entity;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Konfiguracja bazy (w przypadku, kiedy zależy nam na tym, aby wyniki przechowywane w tabelach temp.)
  /// </summary>
  /// <remarks>Musimy wyposażyć kontekst w tabele, które chcemy wykorzystywać. Wszystkie pozostałe obiekty 
  /// wystarczy zapisać w kodzie</remarks>
  public class RoznicePrzejscioweDlaSTDbContext : DbContext
  {
    public DbSet<SrodekTrwaly> SrodkiTrwale { get; set; }
    public DbSet<ElementDok> ElementyDok { get; set; }
    public DbSet<Lokalizacja> Lokalizacje { get; set; }
    public DbSet<Organizacja> Organizacje { get; set; }
    public DbSet<Amortyzacja> PlanAmortyzacji { get; set; }
    public DbSet<GrupaSrodkow> GrupySrodkow { get; set; }
    /// <summary>
    /// Holds the chosen ownership types, in step with the List&lt;Guid&gt; filter taken by the
    /// generator method.
    /// </summary>
    public DbSet<WybranyTypWlasnosci> WybraneTypyWlasnosci { get; set; }
    public DbSet<WybranaOrganizacja> WybraneOrganizacje { get; set; }

    /// <summary>
    /// The argument is a connection string name or a full connection string, as for any DbContext.
    /// </summary>
    public RoznicePrzejscioweDlaSTDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
    {
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      base.OnModelCreating(modelBuilder);

      modelBuilder.Configurations.Add(new SrodekTrwalyTypeConfiguration());
      modelBuilder.Configurations.Add(new KodSrodkaTypeConfiguration());
      modelBuilder.Configurations.Add(new ElementDokTypeConfiguration());
      modelBuilder.Configurations.Add(new LokalizacjaTypeConfiguration());
      modelBuilder.Configurations.Add(new OrganizacjaTypeConfiguration());
      modelBuilder.Configurations.Add(new AmortyzacjaTypeConfiguration());
      modelBuilder.Configurations.Add(new GrupaSrodkowTypeConfiguration());
      // typeof(TypWlasnosci).Name evaluates to the simple class name "TypWlasnosci", without its
      // namespace.
      modelBuilder.Configurations.Add(new TempTableTypeConfiguration<WybranyTypWlasnosci>(typeof(TypWlasnosci).Name));
      // Organizacja is also mapped as a normal entity above, but WybranaOrganizacja stays a
      // separate entity that only receives the string "Organizacja".
      modelBuilder.Configurations.Add(new TempTableTypeConfiguration<WybranaOrganizacja>(typeof(Organizacja).Name));
    }
  }
}
