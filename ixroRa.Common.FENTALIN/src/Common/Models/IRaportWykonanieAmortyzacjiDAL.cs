/*
 * Declares one report call over a year and month range for chosen SrodekTrwaly items at an int
 * grouping level, returning RaportPlanAmortyzacjiDane rows rather than an export type.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public interface IRaportWykonanieAmortyzacjiDAL
    {
        List<RaportPlanAmortyzacjiDane> RaportWykonanieAmortyzacjiLista(Guid idRodzajuAmort, int odRoku, int odMiesiaca, int doRoku, int doMiesiaca, List<SrodekTrwaly> wybraneST, bool uwzgledniajStAmortUmorz, int poziomGrupowania);
    }
}
