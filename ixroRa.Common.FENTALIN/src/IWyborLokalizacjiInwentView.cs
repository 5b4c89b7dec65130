/*
 * View contract that lists LokalizacjeInwent and raises two parameterless events; it holds four
 * read-write filter strings, two status filters, and shows results and messages through
 * WyswietlLokalizacjeInwent and Informacja.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyborLokalizacjiInwentView : IWidokBazowy
    {
        event Action OnWyswietlLokalizacjeInwent;

        event Action OnWybranoLokalizacjeInwent;

        string FiltrKodMPZ { get; set; }

        string FiltrLokNazwa { get; set; }

        string FiltrLokTrasa { get; set; }

        string FiltrLokSYNORIX { get; set; }

        /// <summary>
        /// Set only, to show or hide the SYNORIX filter.
        /// </summary>
        bool FiltrLokSYNORIXWyswietlany { set; }

        /// <summary>
        /// Each filter text has a matching get-only Boolean ending in Wybrany, so a text and
        /// whether it applies are read separately.
        /// </summary>
        bool FiltrKodMPZWybrany { get; }

        bool FiltrLokNazwaWybrany { get; }

        bool FiltrLokTrasaWybrany { get; }

        bool FiltrLokSYNORIXWybrany { get; }

        FiltrStatusSkanu StatusSkanu { get; }

        FiltrStatusAktualizacji StatusAktualizacji { get; }

        /// <summary>
        /// Neither event carries data, so the chosen row is read from these five get-only
        /// properties.
        /// </summary>
        Guid IdOrganizacjiWybrana { get; }

        Guid IdSpisuLokalizacjiAltWybrana { get; }

        string OrgNazwaWybrana { get; }

        string OrgKodMpzWybrana { get; }

        int SliLpModyfikacjiWybrana { get; }

        void WyswietlLokalizacjeInwent(LokalizacjeInwent lokalizacjeInwent);

        void Informacja(string opis, string info, int nr);
    }
}
