/*
 * Reads, runs, removes and exports AutoZadanie tasks through stored procedures. The private reader
 * turns each row into an AutoZadanie. It can also call a callback on each task while the rows are
 * being mapped. Listing passes no status and no callback. WykonajZadania passes status T and uses
 * only the callback. WykonajZadanie loads one record and, if its status is T, runs the callback
 * and then sets the status to W. The list and export calls take the company id from ParametryST,
 * which is set through the explicit ISupportAppParameters setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class AutoZadaniaDB : Common.Utils.DB.BaseDAL, IAutoZadaniaDB, Common.Utils.IServiceBase, Common.Framework.IServiceBazowy, Common.Utils.ISupportAppParameters
    {
        /// <summary>
        /// The status is sent as a one-character parameter, and null is passed through as is. Each
        /// column is cast directly, so every field must hold exactly the cast type.
        /// </summary>
        private List<AutoZadanie> WczytajAutoZadania(Action<AutoZadanie> przetwarzanieZadania, char? status)
        {
            return StoredProc("ws_ZADANIA_AUTO_LISTA",
                new SqlParameter[] {
                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                    Parameter("@P_ZA_STATUS", status, SqlDbType.Char, 1)
                }
                ).GetList<AutoZadanie>(
                    record => {
                        var item = new AutoZadanie()
                        {
                            IdZadaniaAuto = (Int32)record["ID_ZADANIA_AUTO"],
                            Polecenie = (Int32)record["ZA_POLECENIE"],
                            Dane = (String)record["ZA_DANE"],
                            Status = (String)record["ZA_STATUS"],
                            DataUtworzenia = (DateTime)record["DATA_UTWORZENIA"]
                        };
                        // The callback runs inside the mapping lambda, so each task reaches it as
                        // its row is read, before the list is complete.
                        if (przetwarzanieZadania != null) {
                            przetwarzanieZadania.Invoke(item);
                        }
                        return item;
                    }
                );
        }

        List<AutoZadanie> IAutoZadaniaDB.WczytajAutoZadania() 
        {
            // Sends no status filter and no callback, so this only returns the mapped list.
            return WczytajAutoZadania(null, null);
        }

        void IAutoZadaniaDB.WykonajZadania(Action<AutoZadanie> przetwarzanieZadania) 
        {
            // The list that comes back is discarded; callers see the tasks only through the
            // callback.
            WczytajAutoZadania(przetwarzanieZadania, 'T');
        }

        /// <summary>
        /// Writes a single status character for one task id; the task is not re-read afterwards.
        /// </summary>
        private void ZmienStatusZadania(Int32 idZadaniaAuto, Char status)
        {
            StoredProc("ws_ZADANIA_AUTO_UPDATE",
                new SqlParameter[] {
                    Parameter("@P_ID_ZADANIA_AUTO", idZadaniaAuto, SqlDbType.Int),
                    Parameter("@P_ZA_STATUS", status, SqlDbType.Char, 1)
                }
                ).ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the callback only when the record's status is T (active); the task is then marked
        /// as done (W).
        /// </summary>
        void IAutoZadaniaDB.WykonajZadanie(Int32 idZadaniaAuto, Action<IDataRecord> przetwarzanieZadania)
        {
            StoredProc("ws_ZADANIA_AUTO_REKORD",
                new SqlParameter[] {
                    Parameter("@P_ID_ZADANIA_AUTO", idZadaniaAuto, SqlDbType.Int)
                }
            ).GetItem<Object>(
                record => {
                    // Any status other than T skips processing and leaves the status as it is.
                    if ((String)record["ZA_STATUS"] == "T") {
                        przetwarzanieZadania(record);
                        ZmienStatusZadania(idZadaniaAuto, 'W');
                    }
                    // GetItem needs a value from the lambda; this placeholder object is discarded
                    // by the caller.
                    return new Object();
                }
            );
        }

        void IAutoZadaniaDB.UsunWykonaneZadania()
        {
            // Called with an empty parameter array, so unlike the list and export calls it passes
            // no company id.
            StoredProc("ws_ZADANIA_AUTO_DELETE",
                new SqlParameter[] {
                }
                ).ExecuteNonQuery();
        }

        DataTable IAutoZadaniaDB.AutoZadaniaEksport(Int32 polecenie)
        {
            // Returns the raw DataTable for the current company and the given polecenie number,
            // without mapping to objects.
            return StoredProc("ws_ZADANIA_AUTO_EKSPORT",
                new[]{
                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                    Parameter("@P_POLECENIE", polecenie, SqlDbType.Int)
                }
                ).GetDataTable();
        }

        /// <summary>
        /// The property is write-only through this interface and forwards the value to the base
        /// class property that the calls above read.
        /// </summary>
        Common.Utils.IParametryAplikacji Common.Utils.ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }

    }
}
