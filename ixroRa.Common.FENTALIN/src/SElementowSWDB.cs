/*
 * Reads and deletes SElementSW rows for the session's company. One overload of
 * WczytajSlownikElementow calls a stored procedure to get the children of a given parent. The
 * other loads the company's whole list through SElementowSWDbContext without change tracking,
 * ordered by parent id and then by name. Usun passes deletion to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SElementowSWDB : ObiektDB, ISElementowSWDB
    {
        public SElementowSWDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }


        #region Interfejs ISElementowSWDB

        public List<SElementSW> WczytajSlownikElementow(int idSElementuSW)
        {
            return GetList<SElementSW>("dbo.www_S_ELEMENTOW_SW_LISTA",
                Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                Parametr("@P_ID_S_ELEMENTU_SW_PRZODKA", idSElementuSW));
        }

        public List<SElementSW> WczytajSlownikElementow()
        {
            Guid idFirmy = _Sesja.Parametry.IdFirmy();

            using (SElementowSWDbContext context = Context<SElementowSWDbContext>())
            {
                // AsNoTracking returns detached entities, and ToList runs the query before the
                // context is disposed.
                return context.SElementySW.AsNoTracking().Where(se => se.IdFirmy == idFirmy).OrderBy(se => se.IdSElementuSWPrzodka).ThenBy(se => se.Nazwa).ToList();
            }
        }

        public bool Usun(SElementSW element)
        {
            return Usun<SElementowSWDbContext>(element);
        }

        #endregion
    }
}
