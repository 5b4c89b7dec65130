/*
 * Converts a list of SKod into three-column SqlDataRecord rows for use as a table-valued
 * parameter. A null list leaves the collection empty.
 */
using System.Collections.Generic;
using System.Data;
using ixroRa.Common.FENTALIN;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Models
{
    public sealed class SKodyTVP : List<SqlDataRecord>
    {
        public SKodyTVP(List<SKod> sKody)
        {
            if (sKody != null)
            {
                // The array order fixes the ordinals used below: 0 is ID_KODU, 1 is SYMBOL as
                // VARCHAR(10) and 2 is NAZWA as VARCHAR(256). The same array is shared by every
                // record.
                SqlMetaData[] meta = new[]
                                     {
                                        new SqlMetaData("ID_KODU", SqlDbType.UniqueIdentifier),
                                        new SqlMetaData("SYMBOL", SqlDbType.VarChar, 10),
                                        new SqlMetaData("NAZWA", SqlDbType.VarChar, 256)
                                    };

                foreach (var k in sKody)
                {
                    SqlDataRecord record = new SqlDataRecord(meta);
                    record.SetGuid(0, k.IdKodu);
                    record.SetString(1, k.Symbol);
                    record.SetString(2, k.Nazwa);
                    Add(record);
                }
            }
        }
    }
}
