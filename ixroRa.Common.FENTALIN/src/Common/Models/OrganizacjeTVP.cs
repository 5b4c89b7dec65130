using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Do przekazywania organizacji do procedur jako TVP (parametr tabelaryczny).
    /// </summary>
    public sealed class OrganizacjeTVP : List<SqlDataRecord>
    {
        /// <summary>
        /// Inicjalizuje obiekt wypełniając go wierszami tabeli służącej jako parametr tabelaryczny.
        /// </summary>
        /// <param name="organizacjaLista">Lista organizacji używana do wypełnienia obiektu.</param>
        public OrganizacjeTVP(List<Organizacja> organizacjaLista)
        {
            // A null list leaves the collection empty. The caller must then send it in a way the
            // provider accepts, since an empty record list may be rejected as a table parameter.
            if (organizacjaLista != null)
            {
                // The column name and type must match the table type declared in the database.
                SqlMetaData metadaLp = new SqlMetaData("ID_ORGANIZACJI", SqlDbType.UniqueIdentifier);

                foreach (var item in organizacjaLista)
                {
                    SqlDataRecord dataRecordLp = new SqlDataRecord(metadaLp);
                    dataRecordLp.SetGuid(0, item.IdOrganizacji);
                    this.Add(dataRecordLp);
                }
            }
        }
    }
}
