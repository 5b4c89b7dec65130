/*
 * Carries search criteria for a list of items. The constructor fixes NazwaSrodkaTrwalego,
 * NumerInwentarzowy, Charakterystyka, FiltrPunktowZewnetrznych, UwzgledniajPodrzedneLok and
 * IloscWierszy, while the code, location, user and display criteria are set afterwards through
 * settable properties.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class SrodkiTrwaleFiltrEventArgs : EventArgs
    {
        public SrodkiTrwaleFiltrEventArgs(
            string nazwaSrodkaTrwalego,
            string numerInwentarzowy,
            string charakterystyka,
            FiltrPunktowZewnetrznych filtrPunktowZewnetrznych,
            bool uwzgledniajPodrzedneLok,
            int iloscWierszy
            )
        {
            NazwaSrodkaTrwalego = nazwaSrodkaTrwalego;
            NumerInwentarzowy = numerInwentarzowy;
            Charakterystyka = charakterystyka;
            FiltrPunktowZewnetrznych = filtrPunktowZewnetrznych;
            UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
            IloscWierszy = iloscWierszy;
        }

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so these values cannot
        /// change once the arguments are built.
        /// </summary>
        internal string NazwaSrodkaTrwalego { get; }

        internal string NumerInwentarzowy { get; }

        internal string Charakterystyka { get; }

        /// <summary>
        /// Set after construction. Until assigned, IdKodu is Guid.Empty and NumerKodu and
        /// NumeryKodow are null.
        /// </summary>
        internal Guid IdKodu { get; set; }

        internal string NumerKodu { get; set; }

        internal string[] NumeryKodow { get; set; }

        internal EnumSKodowLookupRodzajKodu RodzajKodu { get; set; }

        /// <summary>
        /// Nullable, so null means no count has been set.
        /// </summary>
        internal int? IloscWszystkichST { get; set; }

        /// <summary>
        /// Public, unlike most members, so code outside this assembly can set or read it.
        /// </summary>
        public Guid? IdOrganizacjiLok { get; set; }

        public FiltrPunktowZewnetrznych FiltrPunktowZewnetrznych { get; }

        internal bool UwzgledniajPodrzedneLok { get; }

        public Guid? IdUzytkownikaST { get; set; }

        public bool AutoWyswietlElementyST { get; set; }

        public bool UwzgledniajTylkoElemSTLokFiltr { get; set; }

        public bool UwzgledniajTylkoElemSTUSTFiltr { get; set; }
        
        public int IloscWierszy { get; }
    }
}
