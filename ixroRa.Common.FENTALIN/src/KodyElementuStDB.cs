/*
 * Reads and batch-edits the codes attached to fixed-asset inventory elements through stored
 * procedures. Company, inventory root, year and user all come from ParametryST, which must be
 * supplied through the explicit ISupportAppParameters setter before any call. Insert, update and
 * delete share one helper that differs only in its action string and runs on the caller's
 * transaction. Both reads of recorded codes share one internal call: one returns the whole list
 * for a purchase, the other returns one page for the session's location, converted to KodyZakupu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using SqlCommandWrapper = ixroRa.Common.Utils.DB.SqlCommandWrapper;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa wsadowej edycji kodów dla elementów ST.
    /// </summary>
    public sealed class KodyElementuStDB : BaseDAL, IKodyElementuStDB, ISupportAppParameters
    {
        /// <summary>
        /// Returns the raw DataTable; only the purchase and group filters come from the caller, the
        /// rest from ParametryST.
        /// </summary>
        DataTable IKodyElementuStDB.WczytajKodyElementuST(Guid? idZakupuInwentWWW, Guid? idGrupySr)
        {
            return StoredProc("www_SPIS_KODY_ZT_INWENT_WWW_LISTA",
                                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                    Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                    Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier),
                                    Parameter("@P_ID_GRUPY_SR", idGrupySr, SqlDbType.UniqueIdentifier)
            ).GetDataTable();
        }

        /// <summary>
        /// Builds the command on the transaction's own connection and sends the action as a
        /// six-character char value and numer as varchar of length 40, together with the current
        /// user from ParametryST.
        /// </summary>
        private void WykonajBatch(string akcja, SqlTransaction tran, Guid idZakupuInwentWWW, Guid idKodu, string numer)
        {
            SqlCommandWrapper cmd = tran.Connection.StoredProc("www_SPIS_KODY_ZT_INWENT_WWW_BATCH",
                                           Parameter("@P_AKCJA", akcja, SqlDbType.Char, 6),
                                           Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                           Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                           Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier),
                                           Parameter("@P_ID_KODU", idKodu, SqlDbType.UniqueIdentifier),
                                           Parameter("@P_SKZI_NUMER", numer, SqlDbType.VarChar, 40),
                                           Parameter("@P_ID_UZYTKOWNIKA", ParametryST[Stale.ID_UZYTKOWNIKA], SqlDbType.UniqueIdentifier)
            );
            // SqlClient refuses to execute a command on a connection with a pending transaction
            // unless the command is enlisted in it, so this assignment is required.
            cmd.Transaction = tran;

            cmd.ExecuteNonQuery();
        }

        void IKodyElementuStDB.Dodaj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer)
        {
            WykonajBatch(Stale.STR_INSERT, transakcja, idZakupuInwentWWW, idKodu, numer);
        }

        void IKodyElementuStDB.Edytuj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer)
        {
            WykonajBatch(Stale.STR_UPDATE, transakcja, idZakupuInwentWWW, idKodu, numer);
        }

        /// <summary>
        /// numer is still passed on delete because the shared procedure takes the same parameter
        /// list for every action.
        /// </summary>
        void IKodyElementuStDB.Usun(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer)
        {
            WykonajBatch(Stale.STR_DELETE, transakcja, idZakupuInwentWWW, idKodu, numer);
        }

        /// <summary>
        /// Treats startRowIndex 0 and maximumRows int.MaxValue as "no paging" and sends null for
        /// them. For example, (0, int.MaxValue) sends two nulls, while (20, 10) sends 20 and 10
        /// unchanged.
        /// </summary>
        private DataTable WczytajSpisaneKodyElementuStInternal(Guid? idZakupuInwentWWW, Guid? idSpisuLokalizacjiAlt,
                                                               int startRowIndex, int maximumRows)
        {
            return StoredProc("www_SPIS_KODY_ZT_INWENT_WWW_SPISANE_LISTA",
                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_SPISU_LOKALIZACJI_ALT", idSpisuLokalizacjiAlt, SqlDbType.UniqueIdentifier),
                Parameter("@P_START_ROW_INDEX", startRowIndex == 0 ? default(int?) : startRowIndex, SqlDbType.Int),
                Parameter("@P_MAXIMUM_ROWS", maximumRows == int.MaxValue ? default(int?) : maximumRows, SqlDbType.Int)
            ).GetDataTable();
        }

        /// <summary>
        /// Full list for one purchase: no location filter and no paging.
        /// </summary>
        DataTable IKodyElementuStDB.WczytajSpisaneKodyElementuST(Guid? idZakupuInwentWWW)
        {
            return WczytajSpisaneKodyElementuStInternal(idZakupuInwentWWW, null, 0, int.MaxValue);
        }

        KodyZakupu IKodyElementuStDB.WczytajSpisaneKodyElementowST(int startRowIndex, int maximumRows)
        {
            KodyZakupu kodyElementow = new KodyZakupu(); ;

            // The unboxing cast requires ID_SPISU_LOKALIZACJI_ALT to hold a Guid in ParametryST;
            // if it is absent or null, the call throws before any query runs.
            DataTable dt = WczytajSpisaneKodyElementuStInternal(null, (Guid)ParametryST[Stale.ID_SPISU_LOKALIZACJI_ALT], 
                                                      startRowIndex, maximumRows);

            // Each row becomes a KodZakupu built with true; the direct casts mean a DBNull in any
            // of these five columns throws InvalidCastException.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                kodyElementow.Add(new KodZakupu(true)
                {
                    IdZakupu = (Guid)dt.Rows[i]["ID_ZAKUPU_INWENT_WWW"],
                    IdKodu = (Guid)dt.Rows[i]["ID_KODU"],
                    Symbol = (string)dt.Rows[i]["SK_SYMBOL"],
                    Nazwa = (string)dt.Rows[i]["SK_NAZWA"],
                    Numer = (string)dt.Rows[i]["SKZI_NUMER"]
                }
                );
            }

            return kodyElementow;
        }

        /// <summary>
        /// Explicit, write-only implementation that forwards the parameters to the base class,
        /// where every query reads them.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
