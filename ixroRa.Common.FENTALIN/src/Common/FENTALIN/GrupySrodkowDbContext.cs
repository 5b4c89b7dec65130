using System;

using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Obiekt realizujący funkcjonalność dostępu do danych powiązanych z modelem encji: <see cref="ixroRa.Common.FENTALIN.GrupaSrodkow"/>.
    /// </summary>
    public class GrupySrodkowDbContext
        : DbContext
    {
        /// <summary>
        /// Pobiera lub ustawia zbiór danych.
        /// </summary>
        public DbSet<GrupaSrodkow> GrupySrodkow { get; set; }

        /// <summary>
        /// Inicjuje nową instancję obiektu dostępu do danych.
        /// </summary>
        public GrupySrodkowDbContext(String nameOrConnectionString)
            : base(nameOrConnectionString) // nameOrConnectionString -- wykorzystywany będzie ConnectionString z App.config.            
        {
        }

        /// <summary>
        /// Konfiguruje mapowanie encji na tabele w relacyjnej bazie danych.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Without registering this configuration, EF would fall back to its default table and
            // column names instead of GRUPY_SRODKOW.
            modelBuilder.Configurations.Add(new GrupaSrodkowTypeConfiguration());
        }
    }
}
