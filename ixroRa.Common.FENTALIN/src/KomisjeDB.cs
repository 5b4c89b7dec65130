/*
 * Loads commissions through stored procedures, either one by id or the current company's list
 * filtered by two optional flags; both results are mapped with KomisjaRowMapper.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KomisjeDB : ObiektDB, IKomisjeDB
    {
        public KomisjeDB(ISesjaBazowa sesja)
            : base(sesja)
        { }

        Komisja IKomisjeDB.WczytajKomisje(int idKomisji)
        {
            // The single-record procedure receives only the id, not the company.
            return db.StoredProc("dbo.KOMISJE_REKORD",
                                  new SqlParameter("@P_ID_KOMISJI", idKomisji) { SqlDbType = SqlDbType.Int })
                     .GetItem<Komisja>(new KomisjaRowMapper());
        }

        Komisje IKomisjeDB.WczytajKomisje(bool? spisowe, bool? likwidacyjne)
        {
            // Each nullable flag goes through ToDbChar into a one-character parameter; the company
            // id comes from the session parameters.
            return db.StoredProc("dbo.KOMISJE_LISTA",
                                  new SqlParameter("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()) { SqlDbType = SqlDbType.UniqueIdentifier },
                                  new SqlParameter("@P_KMS_SPISOWA", spisowe.ToDbChar()) { SqlDbType = SqlDbType.Char, Size = 1 },
                                  new SqlParameter("@P_KMS_LIKWIDACYJNA", likwidacyjne.ToDbChar()) { SqlDbType = SqlDbType.Char, Size = 1 })
                     .GetList<Komisja, Komisje>(new KomisjaRowMapper());
        }
    }
}
