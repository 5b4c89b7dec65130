/*
 * Reads and deletes SW state confirmations of the current firm. Reads go through
 * StanKartotekiSWPotwierdzeniaDbContext without change tracking and filter on ParametryST.IdFirmy,
 * while deletion uses a stored procedure. WczytajOstatniePotwierdzenieStanuSW calls
 * PoprzedniePotwierdzenieStanuSW with no id, so both share one query.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Models;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSWDB : BaseDAL, IStanKartotekiSWDB
    {
        /// <summary>
        /// Returns the confirmation with the highest id below the given one, or the highest of all
        /// when the id is null. For ids 3, 7 and 9: passing 9 gives 7, null gives 9, and 3 gives
        /// null from FirstOrDefault.
        /// </summary>
        public PotwierdzenieStanuSW PoprzedniePotwierdzenieStanuSW(int? idPotwierdzeniaStanuSW)
        {
            using (var ctx = DatabaseContext<StanKartotekiSWPotwierdzeniaDbContext>())
            {
                // With AsNoTracking the returned entity is detached, so edits to it are not saved
                // by this context, which is disposed on return anyway.
                var query = ctx.Potwierdzenia.AsNoTracking()
                    .Where(pss => pss.IdFirmy == ParametryST.IdFirmy);

                if (idPotwierdzeniaStanuSW.HasValue)
                    query = query.Where(pss => pss.IdPotwierdzeniaStanuSW < idPotwierdzeniaStanuSW.Value);

                query = query.OrderByDescending(pss => pss.IdPotwierdzeniaStanuSW);

                return query.FirstOrDefault();
            }
        }

        public PotwierdzenieStanuSW WczytajOstatniePotwierdzenieStanuSW()
        {
            return PoprzedniePotwierdzenieStanuSW(default(int?));
        }

        /// <summary>
        /// Returns all of the firm's confirmations in ascending id order, which is the reverse of
        /// the order used by the lookup above.
        /// </summary>
        public List<PotwierdzenieStanuSW> WczytajPotwierdzeniaStanuSW()
        {
            using (var ctx = DatabaseContext<StanKartotekiSWPotwierdzeniaDbContext>())
            {
                return ctx.Potwierdzenia.AsNoTracking().Where(pss => pss.IdFirmy == ParametryST.IdFirmy)
                    .OrderBy(pss => pss.IdPotwierdzeniaStanuSW)
                    .ToList();
            }
        }

        /// <summary>
        /// Only the id is read from the argument, so a null potwierdzenie throws
        /// NullReferenceException before the procedure runs.
        /// </summary>
        public void Usun(PotwierdzenieStanuSW potwierdzenie)
        {
            this.StoredProc("POTWIERDZENIA_STANU_SW_USUN",
                Parameter("@P_ID_POTWIERDZENIA_STANU_SW", potwierdzenie.IdPotwierdzeniaStanuSW, SqlDbType.Int))
                .ExecuteNonQuery();
        }

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
