/*
 * Defines the Entity Framework 6 context for these tables. One constructor takes a connection name
 * or connection string and the other takes an existing DbConnection; both pass it straight to
 * DbContext. Twelve DbSet properties expose the entities queried directly, and OnModelCreating
 * adds the fluent mappings for those and for further types. Types without a DbSet here still enter
 * the model through their configurations and can be reached through navigation properties or
 * Set<T>(). EF builds the model on first use of the context type, so mapping changes belong in
 * OnModelCreating or in the configuration classes it adds.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using AdresKontrahentaTypeConfiguration = ixroRa.Common.FENTALIN.AdresKontrahentaTypeConfiguration;
using KontrahentTypeConfiguration = ixroRa.Common.FENTALIN.KontrahentTypeConfiguration;
using OrganizacjaTypeConfiguration = ixroRa.Common.FENTALIN.OrganizacjaTypeConfiguration;
using TypKontrahentaTypeConfiguration = ixroRa.Common.FENTALIN.TypKontrahentaTypeConfiguration;

namespace ixroRa.WinApplication.DAL
{
    public class GospodarkaTransportowaDbContext : DbContext
    {
        public GospodarkaTransportowaDbContext(string nameOrConnectionString) : base (nameOrConnectionString)
        {
        }
        
        /// <summary>
        /// With contextOwnsConnection true, disposing the context also disposes existingConnection.
        /// With false, the caller keeps ownership and must close the connection itself.
        /// </summary>
        public GospodarkaTransportowaDbContext(DbConnection existingConnection, System.Boolean contextOwnsConnection) : base (existingConnection, contextOwnsConnection)
        {
        }
        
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


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // None of these six types has a DbSet on this context. Registering their
            // configurations still puts the types and their mappings into the model.
            modelBuilder.Configurations.Add(new SrodekTrwalyTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementSTTypeConfiguration());
            modelBuilder.Configurations.Add(new KodSrodkaTypeConfiguration());
            modelBuilder.Configurations.Add(new KodZakupuTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementDokTypeConfiguration());
            modelBuilder.Configurations.Add(new SKodTypeConfiguration());
            // SKodWymOpc is excluded from the model, so EF maps no table for it and ignores
            // properties of that type on other entities.
            modelBuilder.Ignore<SKodWymOpc>();

            // Every entity with a DbSet above has its configuration in this block. Alongside them
            // are UzytkownikSt, Stanowisko and the four aliased types. A new DbSet whose table
            // does not fit EF conventions needs a matching line here.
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
