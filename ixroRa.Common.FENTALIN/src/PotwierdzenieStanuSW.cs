/*
 * Declares the data shapes for stock-status confirmation details: codes, locations and surpluses,
 * each carrying an organisation id and a confirmation id, with a list type for each. It also holds
 * the Entity Framework mapping of the confirmation entity onto dbo.POTWIERDZENIA_STANU_SW.
 * StanKartotekiSWPotwierdzeniaDbContext registers that mapping, and StanKartotekiSWDB filters and
 * sorts on the key it defines.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWKod
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public int Lp { get; set; }

        public Guid IdKodu { get; set; }

        public string Symbol { get; set; }

        public string Numer { get; set; }
    }

    public class PotwierdzenieStanuSWKody : List<PotwierdzenieStanuSWKod>
    {
    }

    /// <summary>
    /// Of the types here, only this location type is marked Serializable.
    /// </summary>
    [Serializable]
    public class PotwierdzenieStanuSWLokalizacja
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public bool Aktywne { get; set; }

        public DateTime? DataPotwierdzenia { get; set; }

        public DateTime? DataZatwierdzenia { get; set; }
    }

    public class PotwierdzenieStanuSWLokalizacje : List<PotwierdzenieStanuSWLokalizacja>
    {
    }

    public class PotwierdzenieStanuSWNadwyzka
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public int Lp { get; set; }

        public int IdSElementuSW { get; set; }

        public string NazwaSW { get; set; }

        public string KomentarzPartnera { get; set; }

        public string KomentarzMR { get; set; }

        /// <summary>
        /// A plain List rather than PotwierdzenieStanuSWKody; as an auto-property it is null until
        /// assigned.
        /// </summary>
        public List<PotwierdzenieStanuSWKod> KodyNadwyzki { get; set; }
    }

    public class PotwierdzenieStanuSWNadwyzki : List<PotwierdzenieStanuSWNadwyzka>
    {
    }

    #region Mapowanie schematu tabeli POTWIERDZENIA_STANU_SW na obiekt trwały PotwierdzenieStanuSW

    public class PotwierdzenieStanuSWTypeConfiguration : EntityTypeConfiguration<PotwierdzenieStanuSW>
    {
        public PotwierdzenieStanuSWTypeConfiguration()
        {
            // This key is also the order StanKartotekiSWDB uses to find the previous and the
            // latest confirmation.
            HasKey(p => p.IdPotwierdzeniaStanuSW);

            // Each mapped property gets an explicit column name and is marked required, so Entity
            // Framework validation rejects saving a null Nazwa.
            Property(p => p.IdPotwierdzeniaStanuSW).HasColumnName("ID_POTWIERDZENIA_STANU_SW").IsRequired();
            Property(p => p.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            Property(p => p.Nazwa).HasColumnName("PSS_NAZWA").IsRequired();
            Property(p => p.Aktywne).HasColumnName("PSS_AKTYWNE").IsRequired();

            ToTable("POTWIERDZENIA_STANU_SW", "dbo");
        }
    }

    #endregion
}
