/*
 * List of protocols that can be passed as a table-valued SQL parameter: Records yields one
 * SqlDataRecord per protocol holding only its IdProtokolu, in list order, and the static strings
 * match the names of Protokol properties.
 */
using System.Collections.Generic;
using System.Data;
using ixroRa.Common.Framework;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.FENTALIN
{
    public class Protokoly : List<Protokol>, ITableValuedParameter
    {
        public static readonly string ID_PROTOKOLU = "IdProtokolu";
        public static readonly string ID_RODZAJU = "IdRodzaju";
        public static readonly string WMP_STATUS_OPIS = "StatusOpis";
        public static readonly string WMP_AKCEPTACJA_OPIS = "AkceptacjaOpis";
        public static readonly string WMP_NUMER_PROTOKOLU = "NumerProtokolu";
        public static readonly string ID_UTWORZYL = "IdUtworzyl";
        public static readonly string ID_UZYTKOWNIKA_ST_PRZEKAZUJACY = "IdUzytkownikaStPrzek";
        public static readonly string ID_UZYTKOWNIKA_ST_PRZYJMUJACY = "IdUzytkownikaStPrzyj";

        /// <summary>
        /// Lazy iterator, so records are built only as the caller enumerates; each record gets a
        /// single uniqueidentifier column named ID_PROTOKOLU, and an empty list yields no records.
        /// </summary>
        public IEnumerable<SqlDataRecord> Records()
        {
            var cecha = new SqlMetaData("ID_PROTOKOLU", SqlDbType.UniqueIdentifier);
            foreach (var protokol in this)
            {
                var record = new SqlDataRecord(cecha);
                record.SetGuid(0, protokol.IdProtokolu);
                yield return record;
            }
        }
    }
}
