/*
 * Stores and reads saved export reports through four stored procedures: add, delete, list and
 * fetch the data bytes. Every call names the report table it works on. Adding and listing also
 * pass the current company id from ParametryST, and adding passes the current user id as well.
 * Listing returns EksportRaportu records, and fetching returns only the binary content of one
 * report.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;
using ixroRa.Common.Utils.DB;
using System.Data;
using System.Data.SqlClient;
using ixroRa.WinApplication.Framework.BOL;
using IOutParameter = ixroRa.Common.Framework.IOutParameter;

namespace ixroRa.WinApplication.Framework.DAL
{
    public sealed class EksportXlsDB : ObiektDB, IEksportXlsDB
    {
        public void Dodaj(String tabela, String opis, Byte[] dane)
        {
            IOutParameter outId_Raportu;

            // The description is limited to 256 VarChar characters, and the table name to 128
            // NVarChar characters.
            db.StoredProc("RAPORTY_EKSPORT_DODAJ",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika.Value, SqlDbType.UniqueIdentifier),
                Parameter("@P_TABELA_RAPORTU", tabela, SqlDbType.NVarChar, 128),
                Parameter("@P_OPIS_RAPORTU", opis, SqlDbType.VarChar, 256),
                Parameter("@P_DANE_RAPORTU", dane, SqlDbType.VarBinary),
                Parameter("@P_ID_RAPORTU", null, SqlDbType.Int, out outId_Raportu)
                )
                .ExecuteNonQuery();
        }

        /// <summary>
        /// Deleting and fetching data do not send a company id. They find the report only by its id
        /// within the named table.
        /// </summary>
        public void Usun(String tabela, Int32 idRaportu)
        {
            db.StoredProc("RAPORTY_EKSPORT_USUN",
                Parameter("@P_ID_RAPORTU", idRaportu, SqlDbType.Int),
                Parameter("@P_TABELA_RAPORTU", tabela, SqlDbType.NVarChar, 128)
                )
                .ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the current company's reports for the given table, typed as EksportRaportu.
        /// </summary>
        public List<EksportRaportu> Lista(String tabela)
        {
            return db.StoredProc("RAPORTY_EKSPORT_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_TABELA_RAPORTU", tabela, SqlDbType.NVarChar, 128)
                ).GetList<EksportRaportu>();
        }

        public Byte[] Dane(String tabela, Int32 idRaportu)
        {
            // The single scalar value returned by the procedure is cast straight to a byte array.
            return (Byte[])db.StoredProc("RAPORTY_EKSPORT_DANE",
                Parameter("@P_ID_RAPORTU", idRaportu, SqlDbType.Int),
                Parameter("@P_TABELA_RAPORTU", tabela, SqlDbType.NVarChar, 128)
                ).ExecuteScalar();
        }
    }
}
