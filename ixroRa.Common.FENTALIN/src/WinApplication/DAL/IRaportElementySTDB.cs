/*
 * Declares one report call that returns object, so callers must check the result type themselves;
 * export is one of several filter and option arguments.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication.DAL
{
    public interface IRaportElementySTDB
    {
        object Generuj(bool export, string nrGs, Guid? idOrganizacji,
            bool lokPodrzedne, bool lokInneElem, int lokZewnetrzne, string lokSYNORIX, List<SKod> sKody);
    }
}
