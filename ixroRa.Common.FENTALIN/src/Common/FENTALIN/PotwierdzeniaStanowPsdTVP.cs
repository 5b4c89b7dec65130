/*
 * Turns a list of PSD state confirmations into rows for a table-valued parameter. Each element
 * becomes one record with a single BIGINT column, in list order, and StanKartotekiPsdDB passes the
 * rows as dbo.POTWIERDZENIA_STANU_PSD_LISTA_UDT. A null list produces no rows.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{ 
    public sealed class PotwierdzeniaStanowPsdTVP : List<SqlDataRecord>
    {
        public PotwierdzeniaStanowPsdTVP(List<PotwierdzenieStanuPsd> potwierdzenieStanuPsdLista)
        {
            if (potwierdzenieStanuPsdLista != null)
            {
                // One metadata object describes the only column and is shared by every record
                // built below.
                SqlMetaData id = new SqlMetaData("ID_POTWIERDZENIA_STANU_PSD", SqlDbType.BigInt);

                foreach (PotwierdzenieStanuPsd organizacje in potwierdzenieStanuPsdLista)
                {
                    SqlDataRecord rekord = new SqlDataRecord(id);

                    // Every element must carry an id, because a null IdPotwierdzeniaStanuPSD makes
                    // .Value throw InvalidOperationException and stops building the whole
                    // parameter.
                    rekord.SetInt64(0, organizacje.IdPotwierdzeniaStanuPSD.Value);

                    Add(rekord);
                }
            }
        }
    }
}
