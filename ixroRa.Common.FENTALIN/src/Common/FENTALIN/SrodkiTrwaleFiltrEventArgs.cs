/*
 * Filter criteria for a fixed-asset search, carried as event arguments. The constructor fixes the
 * text filters, the external-point filter, the subordinate-location and transfer-only flags and
 * IloscWierszy, and all of these stay read-only. The code, count, location, user and display
 * options have public setters and are filled in afterwards.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class SrodkiTrwaleFiltrEventArgs : EventArgs
    {
        public SrodkiTrwaleFiltrEventArgs(string nazwaSrodkaTrwalego,
            string numerInwentarzowy, string charakterystyka, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych,
            bool uwzgledniajPodrzedneLok, bool tylkoElementyDoPrzekazania, int iloscWierszy)
        {
            NazwaSrodkaTrwalego = nazwaSrodkaTrwalego;
            NumerInwentarzowy = numerInwentarzowy;
            Charakterystyka = charakterystyka;
            FiltrPunktowZewnetrznych = filtrPunktowZewnetrznych;
            UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
            TylkoElementyDoPrzekazania = tylkoElementyDoPrzekazania;
            IloscWierszy = iloscWierszy;
        }

        /// <summary>
        /// The getter is internal, so this filter is readable only inside this assembly, as are
        /// Charakterystyka and UwzgledniajPodrzedneLok. NumerInwentarzowy and the other filters are
        /// public.
        /// </summary>
        internal string NazwaSrodkaTrwalego { get; }

        public string NumerInwentarzowy { get; }

        internal string Charakterystyka { get; }

        public Guid IdKodu { get; set; }

        public string NumerKodu { get; set; }

        /// <summary>
        /// The array has no initializer and stays null unless a caller sets it.
        /// </summary>
        public string[] NumeryKodow { get; set; }

        public EnumSKodowLookupRodzajKodu RodzajKodu { get; set; }

        public int? IloscWszystkichST { get; set; }

        public Guid? IdOrganizacjiLok { get; set; }

        public FiltrPunktowZewnetrznych FiltrPunktowZewnetrznych { get; }

        internal bool UwzgledniajPodrzedneLok { get; }

        public bool TylkoElementyDoPrzekazania { get; }

        public Guid? IdUzytkownikaST { get; set; }

        public bool AutoWyswietlElementyST { get; set; }

        public bool UwzgledniajTylkoElemSTLokFiltr { get; set; }

        public bool UwzgledniajTylkoElemSTUSTFiltr { get; set; }

        public int IloscWierszy { get; }
    }
}
