/*
 * Reads the linked servers through an Entity Framework context obtained from BaseDAL.
 */
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.Framework;
using System.Data.Entity;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;

namespace ixroRa.Common.Utils.DB
{
    public interface IUtilsDAL
    {
        List<Server> LinkedServers();
    }

    public class UtilsDAL : BaseDAL, IUtilsDAL
    {
        List<Server> IUtilsDAL.LinkedServers()
        {
            using (ContextEF<Server> context = DatabaseContextEF<Server>())
            {
                // AsNoTracking leaves rows detached, and ToList runs the query before the using
                // block disposes the context; rows come sorted by Name.
                return context.EntityList.AsNoTracking().Where(s => s.Is_Linked == true).OrderBy(s => s.Name).ToList();
            }
        }
    }
}
