/*
 * Filter view contract from which the presenter reads its criteria; some fields can be written
 * back, and ZalogowanyUzytkownik is write-only.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiFiltrView : IWidokBazowy
    {
        EnumFiltrUzytkZalogowanyPodlegly FiltrUzytkZalogowanyPodlegly { get; set; }

        /// <summary>
        /// Read-only here, so the sort order can only be read through this contract, never set.
        /// </summary>
        EnumStanKartotekiSortowanieSt SortowanieST { get; }

        string ZalogowanyUzytkownik { set; }

        string NumerInwentarzowy { get; set; }

        string Nazwa { get; set; }

        string NumerKodu { get; set; }

        FiltrPunktowZewnetrznych FiltrPunktowZewnetrznych { get; }

        Boolean UwzgledniajPodrzedneLok { get; }

        Boolean TylkoElementyDoPrzekazania { get; }

        int IloscWierszy { get; }
    }
}
