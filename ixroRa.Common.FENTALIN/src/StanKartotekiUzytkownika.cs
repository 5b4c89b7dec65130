/*
 * Entity Framework code-first model for user confirmations: a confirmation row with elements keyed
 * by IdZakupu, the table and column mappings for both, and a DbContext that registers them.
 * Confirmations are reached through the Potwierdzenia set, and elements through each
 * confirmation's Elementy collection, joined on ID_POTWIERDZENIA_STANU.
 * PotwierdzenieStanuKartoteki is a flat record with dates held as strings, and this context
 * doesn't configure it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuKartoteki
    {

        public long Id { get; set; }

        public string NumerPotwierdzenia { get; set; }

        public string DataUtworzeniaStr { get; set; }

        public string DataPotwierdzeniaStr { get; set; }

        public bool Zeskanowane { get; set; }

        public bool DostepnyWydruk { get; set; }
    }

    public class PotwierdzenieStanuKartotekiUzytkownika
    {
        public PotwierdzenieStanuKartotekiUzytkownika()
        {
            // The collection starts empty, so a new confirmation can take elements at once; the
            // private setter means callers add to it rather than replace it.
            Elementy = new HashSet<PotwierdzenieStanuKartotekiUzytkownikaElement>();
        }

        public long IdPotwierdzeniaStanu { get; set; }

        public Guid IdUzytkownikaST { get; set; }

        public DateTime DataPotwierdzenia { get; set; }

        /// <summary>
        /// Held as a fixed single character rather than a bool, per the mapping below.
        /// </summary>
        public string Zeskanowane { get; set; }

        public Guid? IdUtworzyl { get; set; }

        public string DanePotwierdzenia { get; set; }

        public ICollection<PotwierdzenieStanuKartotekiUzytkownikaElement> Elementy { get; private set; }
    }

    public class PotwierdzenieStanuKartotekiUzytkownikaElement
    {
        public long IdPotwierdzeniaStanu { get; set; }
        public Guid IdZakupu { get; set; }
    }

    public class PotwierdzenieStanuKartotekiUzytkownikaTypeConfiguration : EntityTypeConfiguration<PotwierdzenieStanuKartotekiUzytkownika>
    {
        public PotwierdzenieStanuKartotekiUzytkownikaTypeConfiguration()
            : base()
        {
            this.HasKey(p => p.IdPotwierdzeniaStanu);

            // Identity column: the database assigns the id on insert. Any value set on a new
            // entity is ignored, and elements added through Elementy receive the id through the
            // required relationship when saved.
            this.Property(p => p.IdPotwierdzeniaStanu).HasColumnName("ID_POTWIERDZENIA_STANU").HasColumnType("bigint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            this.Property(p => p.IdUzytkownikaST).HasColumnName("ID_UZYTKOWNIKA_ST")
                .IsRequired();
            this.Property(p => p.DataPotwierdzenia).HasColumnName("PSK_DATA_POTWIERDZENIA").HasColumnType("datetime")
                .IsRequired();
            // Required char(1) column, so a confirmation can't be saved with this left null.
            this.Property(p => p.Zeskanowane).HasColumnName("PSK_ZESKANOWANY").HasColumnType("char").HasMaxLength(1).IsFixedLength()
                .IsRequired();
            this.Property(p => p.IdUtworzyl).HasColumnName("ID_UTWORZYL")
                .IsOptional();
            this.Property(p => p.DanePotwierdzenia).HasColumnName("PSK_DANE_POTWIERDZENIA")
                .IsOptional();

            // Each element must belong to a confirmation; the element has no navigation back to
            // it.
            this.HasMany(p => p.Elementy).WithRequired().HasForeignKey(e => e.IdPotwierdzeniaStanu);

            this.ToTable("POTWIERDZENIA_STANU_KARTOTEKI", "dbo");
        }
    }

    public class PotwierdzenieStanuKartotekiUzytkownikaElementTypeConfiguration : EntityTypeConfiguration<PotwierdzenieStanuKartotekiUzytkownikaElement>
    {
        public PotwierdzenieStanuKartotekiUzytkownikaElementTypeConfiguration()
            : base()
        {
            // Composite key: a given IdZakupu appears at most once per confirmation.
            this.HasKey(e => new { e.IdPotwierdzeniaStanu, e.IdZakupu });

            this.Property(e => e.IdPotwierdzeniaStanu).HasColumnName("ID_POTWIERDZENIA_STANU").HasColumnType("bigint")
                .IsRequired();
            this.Property(e => e.IdZakupu).HasColumnName("ID_ZAKUPU")
                .IsRequired();

            this.ToTable("POTWIERDZENIA_STANU_KARTOTEKI_ELEMENTY", "dbo");
        }
    }

    public class StanKartotekiUzytkownikaDbContext : DbContext
    {
        /// <summary>
        /// Only confirmations are exposed as a set; elements are reached through Elementy.
        /// </summary>
        public DbSet<PotwierdzenieStanuKartotekiUzytkownika> Potwierdzenia { get; set; }

        public StanKartotekiUzytkownikaDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Both configurations are added here; without the element one, its table name and
            // composite key would be left to conventions.
            modelBuilder.Configurations.Add(new PotwierdzenieStanuKartotekiUzytkownikaTypeConfiguration());
            modelBuilder.Configurations.Add(new PotwierdzenieStanuKartotekiUzytkownikaElementTypeConfiguration());
        }
    }
}
