/*
 * Reads stock-status confirmations for the current company through an Entity Framework context and
 * deletes them through a stored procedure. Each read opens its own context, queries without change
 * tracking, and materializes the result before the context is disposed.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSWDB : BaseDAL, IStanKartotekiSWDB
    {
        public PotwierdzenieStanuSW PoprzedniePotwierdzenieStanuSW(int? idPotwierdzeniaStanuSW)
        {
            using (var dbContext = DatabaseContext<StanKartotekiSWPotwierdzeniaDbContext>())
            {
                // Example: for ids 3, 7 and 9 in this company, an argument of 9 gives 7, 3 gives
                // null, and null gives 9. Only strictly smaller ids count, so the row with the
                // argument's own id is never returned.
                var zapytanie = dbContext.Potwierdzenia.AsNoTracking().Where(pss => pss.IdFirmy == ParametryST.IdFirmy);
                if (idPotwierdzeniaStanuSW.HasValue)
                {
                    zapytanie = zapytanie.Where(pss => pss.IdPotwierdzeniaStanuSW < idPotwierdzeniaStanuSW.Value);
                }
                zapytanie = zapytanie.OrderByDescending(pss => pss.IdPotwierdzeniaStanuSW);
                // FirstOrDefault runs the query inside the using block. A query returned
                // unexecuted would fail once the context is disposed.
                return zapytanie.FirstOrDefault();
            }
        }

        public PotwierdzenieStanuSW WczytajOstatniePotwierdzenieStanuSW()
        {
            return PoprzedniePotwierdzenieStanuSW(null);
        }

        public List<PotwierdzenieStanuSW> WczytajPotwierdzeniaStanuSW()
        {
            using (var dbContext = DatabaseContext<StanKartotekiSWPotwierdzeniaDbContext>())
            {
                // ToList forces execution before disposal; the list is in ascending id order.
                return dbContext.Potwierdzenia.AsNoTracking().Where(pss => pss.IdFirmy == ParametryST.IdFirmy).OrderBy(pss => pss.IdPotwierdzeniaStanuSW).ToList();
            }
        }

        public void Usun(PotwierdzenieStanuSW potwierdzenie)
        {
            // Only the id is sent and the object's other fields are ignored; a null argument
            // throws NullReferenceException before the call.
            StoredProc("POTWIERDZENIA_STANU_SW_USUN",
                          Parameter("@P_ID_POTWIERDZENIA_STANU_SW", potwierdzenie.IdPotwierdzeniaStanuSW, System.Data.SqlDbType.Int)).ExecuteNonQuery();
        }

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            // This setter-only explicit implementation stores the value in the base ParametryST,
            // which the company filters above read.
            set { base.ParametryST = value; }
        }
    }
}
