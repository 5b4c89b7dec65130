using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa udostępniająca usługi dostępu do bazy danych dla środków trwałych.
    /// </summary>
    public sealed class SElementowSWDB : BaseDAL, ISElementowSWDB, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Odczytuje strukturę elementów słownika środków trwałych z bazy danych.
        /// </summary>
        /// <param name="idSElementuSW">Id poziomu drzewa elementów słownika.</param>
        /// <returns>
        /// Obiekt zawierający elementy słownika środków trwałych.
        /// </returns>
        public List<SElementSW> WczytajSlownikElementow(int idSElementuSW)
        {
            // Returns only the direct children of the given level, not the whole subtree.
            return this.StoredProc("www_S_ELEMENTOW_SW_LISTA",
                                    this.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    this.Parameter("@P_ID_S_ELEMENTU_SW_PRZODKA", idSElementuSW, SqlDbType.Int)
                                    )
                                    .GetList<SElementSW>();
        }

        /// <summary>
        /// Odczytuje całą strukturę elementów słownika środków trwałych z bazy danych.
        /// </summary>
        /// <returns></returns>
        public List<SElementSW> WczytajSlownikElementow()
        {
            // Reads without tracking, because the entities are only returned and not saved through
            // this context.
            using (var db = this.DatabaseContext<SElementowSWDbContext>())
            {
                return db.SElementySW
                    .AsNoTracking()
                    .Where(se => se.IdFirmy == ParametryST.IdFirmy)
                    .OrderBy(se => se.IdSElementuSWPrzodka)
                    .ThenBy(se => se.Nazwa)
                    .ToList();
            }
        }

        /// <summary>
        /// Odczytuje wskazany element słownika środków trwałych z bazy danych.
        /// </summary>
        /// <param name="idSElementuSW">Identyfikator szukanego elementu.</param>
        /// <returns></returns>
        public SElementSW WczytajSElementSW(int idSElementuSW)
        {
            using (var db = this.DatabaseContext<SElementowSWDbContext>())
            {
                // SingleOrDefault returns null when the id is absent. It does not filter by
                // company, so any company's element can be read by its id.
                return db.SElementySW
                    .AsNoTracking()
                    .Where(se => se.IdSElementuSW == idSElementuSW)
                    .SingleOrDefault();
            }
        }

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }

    }
}
