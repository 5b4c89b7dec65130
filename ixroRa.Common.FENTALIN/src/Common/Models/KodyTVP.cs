/*
 * Packs an array of strings into single-column SqlDataRecord rows, the form SqlClient accepts for
 * a table-valued parameter. A null array leaves the list empty.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Models
{
    public sealed class KodyTVP : List<SqlDataRecord>
    {
        public KodyTVP(string[] kody)
        {
            if (kody != null)
            {
                // One VARCHAR(40) metadata object named NUMER is shared by every record built
                // below.
                var metaNUMER = new SqlMetaData("NUMER", SqlDbType.VarChar, 40);

                foreach (var k in kody)
                {
                    SqlDataRecord record = new SqlDataRecord(metaNUMER);
                    record.SetString(0, k);
                    Add(record);
                }
            }
        }
    }
}
