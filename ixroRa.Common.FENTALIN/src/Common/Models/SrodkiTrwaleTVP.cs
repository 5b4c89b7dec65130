/*
 * Turns a list of SrodekTrwaly into SqlDataRecord rows with a single ID_SRODKA uniqueidentifier
 * column, the shape SqlClient accepts for a table-valued parameter.
 */
using ixroRa.Common.FENTALIN;
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;

namespace ixroRa.Common.Models
{
	public sealed class SrodkiTrwaleTVP : List<SqlDataRecord>
	{
		public SrodkiTrwaleTVP(List<SrodekTrwaly> srodekTrwalyLista)
		{
			// A null list leaves the collection empty.
			if (srodekTrwalyLista != null)
			{
				// One metadata instance is shared by every record, since all rows have the same
				// single column.
				SqlMetaData idSrodkamdata = new SqlMetaData("ID_SRODKA", SqlDbType.UniqueIdentifier);

				foreach (SrodekTrwaly srodekTrwaly in srodekTrwalyLista)
				{
					SqlDataRecord srodekTrwalyData = new SqlDataRecord(idSrodkamdata);
					srodekTrwalyData.SetGuid(0, srodekTrwaly.IdSrodka);

					Add(srodekTrwalyData);
				}
			}
		}
	}
}
