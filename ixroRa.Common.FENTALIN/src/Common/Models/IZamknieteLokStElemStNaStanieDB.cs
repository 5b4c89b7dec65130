/*
 * Declares a single load of ZamknietaLokStElemStNaStanie rows filtered by a filtrPSD string and a
 * nullable bool.
 */
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public interface IZamknieteLokStElemStNaStanieDB
    {
        List<ZamknietaLokStElemStNaStanie> WczytajZamknieteLokStElemStNaStanie(string filtrPSD, bool? jednostkaZamknieta);
   }
}
