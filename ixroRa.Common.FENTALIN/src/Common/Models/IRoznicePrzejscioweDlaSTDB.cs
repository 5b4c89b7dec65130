/*
 * Declares one generator of RoznicaPrzejsciowaDlaST rows for a given year and month, narrowed by
 * many filter arguments.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public interface IRoznicePrzejscioweDlaSTDB
    {
        /// <summary>
        /// The four bare bool flags ujedn, uczas, wjedn and wczas sit side by side, so callers must
        /// keep their order exact.
        /// </summary>
        List<RoznicaPrzejsciowaDlaST> Generuj(int rok, int miesiac, 
            Guid? idOrganizacji, bool podrzedneOrganizacje, 
            Guid? idGrupySr, string nrGrupySr, bool podrzedneGrupySr, string nrInwentarzowy, 
            bool ujedn, bool uczas, bool wjedn, bool wczas, 
            DateTime? dataPrzyjeciaNaStanOd, DateTime? dataPrzyjeciaNaStanDo, List<Guid> wybraneTypyWlasnosci);
    }
}
