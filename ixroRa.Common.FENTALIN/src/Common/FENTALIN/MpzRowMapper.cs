using System;
using System.Data;

using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Reprezentuje obiekt mapujący dane z relacyjnej bazy danych na obiekty modelu domeny.
    /// </summary>
    public sealed class MpzRowMapper
        : Utils.DB.IRowMapper<Mpz>
    {
        /// <summary>
        /// Reads only ID_ORGANIZACJI, NAZWA and KOD; a DBNull in any of them makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public Mpz MapRow(IDataRecord record)
        {
            return new Mpz
            {
                IdOrganizacji = (Guid)record["ID_ORGANIZACJI"],
                Nazwa = (String)record["NAZWA"],
                Kod = (String)record["KOD"]
            };
        }
    }
}
