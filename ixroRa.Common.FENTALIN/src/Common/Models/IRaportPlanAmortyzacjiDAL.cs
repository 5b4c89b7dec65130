/*
 * Declares one report call over a year and month range, from odRoku and odMiesiaca to doRoku and
 * doMiesiaca, limited to chosen SrodekTrwaly items and grouped at an int level.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public interface IRaportPlanAmortyzacjiDAL
    {
        List<RaportPlanAmortyzacjiExport> RaportPlanAmortyzacjiLista(Guid idRodzajuAmort, int odRoku, int odMiesiaca, int doRoku, int doMiesiaca, List<SrodekTrwaly> wybraneST, bool zwrocDodatkoweDane, int poziomGrupowania);
    }
}
