/*
 * Entity Framework context with one DbSet for each of twelve model types. OnModelCreating maps
 * those types, and several types that have no set here, through explicit configuration classes
 * instead of conventions alone.
 */
using System.Data.Entity;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
  public class GospodarkaTransportowaDbContext : DbContext
  {
    public DbSet<SrodekTransportu> SrodekTransportuLista { get; set; }
    public DbSet<PrzydzialKierowcy> PrzydzialKierowcyLista { get; set; }
    public DbSet<TowarzystwoUbezpieczeniowe> TowarzystwoUbezpieczenioweLista { get; set; }
    public DbSet<RodzajPolisy> RodzajPolisyLista { get; set; }
    public DbSet<Polisa> PolisaLista { get; set; }
    public DbSet<ElementPolisy> ElementPolisyLista { get; set; }
    public DbSet<RodzajBadania> RodzajBadaniaLista { get; set; }
    public DbSet<BadanieTechniczne> BadanieTechniczneLista { get; set; }
    public DbSet<CelPrzejazdu> CelPrzejazduLista { get; set; }
    public DbSet<KartaDrogowa> KartaDrogowaLista { get; set; }
    public DbSet<RejestrSzkod> RejestrSzkodLista { get; set; }
    public DbSet<RozliczenieKosztowDok> RozliczenieKosztowDokLista { get; set; }

    /// <summary>
    /// DbContext treats the argument either as the name of a connection string in the application
    /// configuration or as a full connection string. EF opens the connection only when a query or
    /// save first needs it.
    /// </summary>
    public GospodarkaTransportowaDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
    {
    }

    /// <summary>
    /// EF6 runs this once per context type, when the model is first needed, and caches the result.
    /// Changes here therefore apply to a new process, not to each new instance.
    /// </summary>
    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      base.OnModelCreating(modelBuilder);

      // Użyj zmapowanych klas i mapowań
      modelBuilder.Configurations.Add(new SrodekTrwalyTypeConfiguration());
      // Adding a configuration also adds its entity to the model. Types without a DbSet above,
      // such as SrodekTrwaly or Kontrahent, are still mapped and can be reached through Set<T>()
      // or navigation properties.
      modelBuilder.Configurations.Add(new KodSrodkaTypeConfiguration());
      modelBuilder.Configurations.Add(new ElementDokTypeConfiguration());
      modelBuilder.Configurations.Add(new SKodTypeConfiguration());
      // Ignore keeps SKodWymOpc out of the model, so EF does not add it by convention when a
      // mapped type refers to it.
      modelBuilder.Ignore<SKodWymOpc>();
      modelBuilder.Configurations.Add(new SrodekTransportuTypeConfiguration());
      modelBuilder.Configurations.Add(new PrzydzialKierowcyTypeConfiguration());
      modelBuilder.Configurations.Add(new UzytkownikStTypeConfiguration());
      modelBuilder.Configurations.Add(new StanowiskoTypeConfiguration());
      modelBuilder.Configurations.Add(new OrganizacjaTypeConfiguration());
      modelBuilder.Configurations.Add(new KontrahentTypeConfiguration());
      modelBuilder.Configurations.Add(new AdresKontrahentaTypeConfiguration());
      modelBuilder.Configurations.Add(new TypKontrahentaTypeConfiguration());
      modelBuilder.Configurations.Add(new TowarzystwoUbezpieczenioweTypeConfiguration());
      modelBuilder.Configurations.Add(new RodzajPolisyTypeConfiguration());
      modelBuilder.Configurations.Add(new PolisaTypeConfiguration());
      modelBuilder.Configurations.Add(new ElementPolisyTypeConfiguration());
      modelBuilder.Configurations.Add(new RodzajBadaniaTypeConfiguration());
      modelBuilder.Configurations.Add(new BadanieTechniczneTypeConfiguration());
      modelBuilder.Configurations.Add(new CelPrzejazduTypeConfiguration());
      modelBuilder.Configurations.Add(new KartaDrogowaTypeConfiguration());
      modelBuilder.Configurations.Add(new RejestrSzkodTypeConfiguration());
      modelBuilder.Configurations.Add(new RozliczenieKosztowDokTypeConfiguration());
    }
  }  
}
