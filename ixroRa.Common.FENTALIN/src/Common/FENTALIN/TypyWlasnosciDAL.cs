/*
 * Reads TypWlasnosci records through TypyWlasnosciDbContext for the current company.
 */
namespace ixroRa.Common.FENTALIN
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    using ixroRa.Common.Models;
    using ixroRa.Common.Utils;
    using ixroRa.Common.Utils.DB;

    public sealed class TypyWlasnosciDAL : BaseDAL, ITypyWlasnosciDAL
    {
        public List<TypWlasnosci> WczytajTypyWlasnosci()
        {
            using (var context = DatabaseContext<TypyWlasnosciDbContext>())
            {
                // ToList runs the query before the context is disposed. The results are untracked,
                // limited to ParametryST.IdFirmy and sorted by Nazwa.
                return context.TypyWlasnosci.AsNoTracking().Where(tw => tw.IdFirmy == ParametryST.IdFirmy).OrderBy(tw => tw.Nazwa).ToList();
            }
        }
    }
}
