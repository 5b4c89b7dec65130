/*
 * Loads a one-time task for a given company and consumes it.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ObslugaEZadanDB
    /// </summary>
    public sealed class ObslugaEZadanDB : ObiektDB, IObslugaEZadanDB
    {
        /// <summary>
        /// konstruktor 
        /// </summary>
        public ObslugaEZadanDB(ISesjaBazowa sesja)
            : base(sesja)
        { }
        /// <summary>
        /// The order matters. The database is resolved first, then the task is loaded and checked,
        /// and only then deleted, so a task that fails a check stays in the database.
        /// ApplicationException is thrown when the task is not found, has already run, or is older
        /// than 30 minutes. SingleOrDefault also throws if the id matches more than one row.
        /// </summary>
        EZadanie IObslugaEZadanDB.WczytajZadanie(Guid idZadania, string synorixFirmy)
        {
            ParametryDodatkowe = string.Empty;

            Guid iddostepu;
            BazaDanych = new SerweryBazyIXRORA().BazaDanychDlaSynorixFirmy(synorixFirmy, out iddostepu);

            EZadanie ezadanie = null;

            using (EZadaniaDbContext efcontext = Context<EZadaniaDbContext>())
            {
                // For the print-card-index task type, Szczegoly is loaded explicitly inside the
                // using block so it is filled before the context is disposed.
                ezadanie = efcontext.EZadania.Where(ez => ez.IdZadania == idZadania).SingleOrDefault();
                if (ezadanie == null)
                    throw new ApplicationException("Nie odnaleziono zadania.");

                //Dla zadania "drukuj katartotekę" wczytaj też szczegóły zadania
                if (ezadanie is EZadaniePrzegladStanuKartoteki)
                    efcontext.Entry(ezadanie).Collection(ez => ez.Szczegoly).Load();
            }

            if (ezadanie.DataWykonania != null)
                throw new ApplicationException("Zadanie może być wykonane tylko raz.");

            // Measured against local time. For example, a task created 31 minutes ago is rejected.
            TimeSpan odUtworzenia = DateTime.Now - ezadanie.DataUtworzenia;
            if (odUtworzenia.TotalMinutes > 30)
                throw new ApplicationException("Czas od wyświetlenia zadania do jego wykonania nie może przekroczyć 30 minut.");

            // Calls the batch procedure with the delete action for this task id, after all checks
            // have passed.
            Wykonaj("dbo.ws_EZADANIA_BATCH", false,
                Parametr("@P_AKCJA", Stale.STR_DELETE),
                Parametr("@P_ID_ZADANIA", idZadania));

            return ezadanie;
        }
    }
}
