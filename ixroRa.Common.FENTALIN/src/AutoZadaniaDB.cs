/*
 * Reads, runs and clears automatic task records through stored procedures; the list and export
 * calls pass the current company id, while the single-record, update and delete calls do not. A
 * private reader maps each result row into an AutoZadanie and can hand each one to a callback. The
 * public listing and the batch run both go through this reader, and the batch run asks for status
 * T. The single-task path reads one record, runs the callback only when its status is T, and then
 * writes status W through a separate update call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class AutoZadaniaDB : ObiektDB, IAutoZadaniaDB
    {
        public AutoZadaniaDB(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// Each row is mapped with direct casts, so a DBNull in any of the five columns throws
        /// InvalidCastException. The callback is invoked inside the row mapper, once per row. The
        /// returned list holds every mapped row whether or not a callback was given.
        /// </summary>
        private List<AutoZadanie> WczytajAutoZadania(Action<AutoZadanie> przetwarzanieZadania, char? status)
        {
                return db.StoredProc("ws_ZADANIA_AUTO_LISTA",
                                      Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                      Parameter("@P_ZA_STATUS", status, SqlDbType.Char, 1)).GetList<AutoZadanie>(
                                          record =>
                                          {
                                              var autoZadanie = new AutoZadanie
                                              {
                                                  IdZadaniaAuto = (int)record["ID_ZADANIA_AUTO"],
                                                  Polecenie = (int)record["ZA_POLECENIE"],
                                                  Dane = (string)record["ZA_DANE"],
                                                  Status = (string)record["ZA_STATUS"],
                                                  DataUtworzenia = (DateTime)record["DATA_UTWORZENIA"]
                                              };

                                              if (przetwarzanieZadania != null)
                                              {
                                                  przetwarzanieZadania(autoZadanie);
                                              }

                                              return autoZadanie;
                                          });
        }

        List<AutoZadanie> IAutoZadaniaDB.WczytajAutoZadania()
        {
            // With a null callback and a null status, rows are only mapped and returned.
            return WczytajAutoZadania(null, null);
        }

        void IAutoZadaniaDB.WykonajZadania(Action<AutoZadanie> przetwarzanieZadania)
        {
                // Only the status parameter T is sent. The list the reader returns is dropped, so
                // the callback is the caller's only view of the tasks. No status update is made
                // here.
                WczytajAutoZadania(przetwarzanieZadania, 'T');
        }

        /// <summary>
        /// Writes a new status for one task id; WykonajZadanie uses it to store W after processing.
        /// </summary>
        private void ZmienStatusZadania(int idZadaniaAuto, char status)
        {
            db.StoredProc("ws_ZADANIA_AUTO_UPDATE",
                          Parameter("@P_ID_ZADANIA_AUTO", idZadaniaAuto, SqlDbType.Int),
                          Parameter("@P_ZA_STATUS", status, SqlDbType.Char, 1)).ExecuteNonQuery();
        }

        /// <summary>
        /// Reads one task record. The callback runs only when the stored status is T (active); the
        /// task is then marked as done (W).
        /// </summary>
        void IAutoZadaniaDB.WykonajZadanie(int idZadaniaAuto, Action<IDataRecord> przetwarzanieZadania)
        {
                db.StoredProc("ws_ZADANIA_AUTO_REKORD",
                              Parameter("@P_ID_ZADANIA_AUTO", idZadaniaAuto, SqlDbType.Int)).GetItem(
                                  record =>
                                  {
                                      // The string comparison is exact; a record with any other
                                      // status produces no callback and no update.
                                      if ((string)record["ZA_STATUS"] == "T")
                                      {
                                          przetwarzanieZadania(record);
                                          // This runs only after the callback returns, so if the
                                          // callback throws, the update is never called and the
                                          // task keeps status T.
                                          ZmienStatusZadania(idZadaniaAuto, 'W');
                                      }

                                      // GetItem needs a mapper result; this placeholder object is
                                      // discarded.
                                      return new object();
                                  });
        }

        void IAutoZadaniaDB.UsunWykonaneZadania()
        {
            // No parameters are passed, so the procedure alone decides which rows it removes.
            db.StoredProc("ws_ZADANIA_AUTO_DELETE").ExecuteNonQuery();
        }

        DataTable IAutoZadaniaDB.AutoZadaniaEksport(int polecenie)
        {
            // Returns the raw rows for one command code within the current company as a DataTable,
            // without mapping them to AutoZadanie.
            return db.StoredProc("ws_ZADANIA_AUTO_EKSPORT",
                                  Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_POLECENIE", polecenie, SqlDbType.Int)).GetDataTable();
        }
    }
}
