/*
 * Loads protocol groups for a lookup through a stored procedure and maps each row to a
 * GrupaProtokolu. The procedure gets the action, group kind and all-flag from the caller. Company,
 * virtual warehouse and user come from the session.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class GrupyProtokolowDB : ObiektDB, IGrupyProtokolowDB
    {
        public GrupyProtokolowDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        #region Metody 

        /// <summary>
        /// Parameters have fixed SQL types and sizes: akcja is declared as VarChar(6), rodzajGrupy
        /// as VarChar(5) and the flag as Char(1). NAZWA and SYMBOL are cast directly, so they must
        /// be non-null in every row.
        /// </summary>
        GrupyProtokolow IGrupyProtokolowDB.WczytajGrupyProtokolow(string akcja, string rodzajGrupy, bool wszystkie)
        {
            return db.StoredProc("www_WM_GRUPY_PROTOKOLOW_LOOKUP", new SqlParameter[]
            {
                base.Parameter("@P_AKCJA", akcja, SqlDbType.VarChar, 6),
                base.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                base.Parameter("@P_WSZYSTKIE", WyroznikTN.ToChar(wszystkie), SqlDbType.Char, 1),
                base.Parameter("@P_RODZAJ_GRUPY", rodzajGrupy, SqlDbType.VarChar, 5),
                base.Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU", _Sesja.Parametry.IdWirtualnegoMagazynu(), SqlDbType.UniqueIdentifier),
                base.Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier)
            }).GetList<GrupaProtokolu, GrupyProtokolow>(record =>
            {
                return new GrupaProtokolu()
                {
                    IdGrupy = (Guid)record["ID_GRUPY"],
                    Nazwa = (string)record["NAZWA"],
                    Symbol = (string)record["SYMBOL"]
                };
            });
        }

        #endregion Metody
    } // GrupyProtokolowDB
}
