/*
 * Loads the protocol kinds for a lookup by running one stored procedure and mapping its rows into
 * a RodzajeProtokolow collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class RodzajeProtokolowDB: ObiektDB, IRodzajeProtokolowDB
    {
        public RodzajeProtokolowDB(ISesjaBazowa sesja): base(sesja)
        {
        }

        public RodzajeProtokolow WczytajRodzajeProtokolow(string akcja, Guid idGrupy, bool wszystkie)
        {
            // The caller supplies only the action, group and flag; the company, user and virtual
            // warehouse ids come from session state, so the same arguments can return different
            // lists for different logins.
            SqlParameter[] parametry = new SqlParameter[]
            {
                Parameter("@P_AKCJA", akcja, SqlDbType.VarChar, 6),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_WSZYSTKIE", wszystkie.ToChar(), SqlDbType.Char, 1),
                Parameter("@P_ID_GRUPY", idGrupy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU", _Sesja.Parametry.IdWirtualnegoMagazynu(), SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier)
            };

            // Each row is cast straight to Guid and string, so ID_RODZAJU, NAZWA and SYMBOL must
            // hold non-null values.
            return db.StoredProc("www_WM_RODZAJE_PROTOKOLOW_LOOKUP", parametry)
                .GetList<RodzajProtokolu, RodzajeProtokolow>((record) => { return new RodzajProtokolu() { IdRodzaju = (Guid)record["ID_RODZAJU"], Nazwa = (string)record["NAZWA"], Symbol = (string)record["SYMBOL"] }; });
        }
    }
}
