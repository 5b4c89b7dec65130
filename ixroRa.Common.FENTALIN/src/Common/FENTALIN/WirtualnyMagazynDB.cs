/*
 * Loads WirtualnyMagazyn data for the current ParametryST. The list comes from a stored procedure
 * that takes the company id, the user id and four flags converted by WyroznikTN.ToChar. Single
 * records are read through WirtualneMagazynyDbContext without change tracking. The parameterless
 * user overload reads the user id from ParametryST and delegates to the Guid overload.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WirtualnyMagazynDB : BaseDAL, IWirtualnyMagazynDB, IServiceBazowy, ISupportAppParameters
    {
        public WirtualneMagazyny WczytajListeWirtualnychMagazynow(Boolean sprawdzPrawaDostepu, Boolean uwzglednijWMUzytkownika, Boolean nieWybrano, Boolean wszyskie)
        {
            return StoredProc("www_WM_WIRTUALNE_MAGAZYNY_LISTA",
                    new SqlParameter[] {
                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier ),
                        Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier ),
                        Parameter("@P_SPRAWDZ_PRAWA_DOSTEPU", WyroznikTN.ToChar(sprawdzPrawaDostepu), SqlDbType.Char, 1 ),
                        Parameter("@P_UWZGLEDNIJ_WM_UZYTKOWNIKA", WyroznikTN.ToChar(uwzglednijWMUzytkownika), SqlDbType.Char, 1),
                        Parameter("@P_NIE_WYBRANO", WyroznikTN.ToChar(nieWybrano), SqlDbType.Char, 1),
                        Parameter("@P_WSZYSTKIE", WyroznikTN.ToChar(wszyskie), SqlDbType.Char, 1)
                    }).GetList<WirtualnyMagazyn, WirtualneMagazyny>();
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazyn(Guid idWirtualnegoMagazynu)
        {
            using (var context = DatabaseContext<WirtualneMagazynyDbContext>())
            {
               // SingleOrDefault returns null when no row matches and throws
               // InvalidOperationException when more than one row matches.
               return context.WirtualneMagazyny.AsNoTracking().Where(wm => wm.IdWirtualnegoMagazynu == idWirtualnegoMagazynu).SingleOrDefault();
            }
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika(Guid idUzytkownika)
        {
            Guid idFirmy = ParametryST.IdFirmy;
            using (var context = DatabaseContext<WirtualneMagazynyDbContext>())
            {
                // Expects at most one row per company and user pair; a second match throws, as
                // above.
                return context.WirtualneMagazyny.AsNoTracking().Where(wm => wm.IdFirmy == idFirmy && wm.IdUzytkownika == idUzytkownika).SingleOrDefault();
            }
        }

        public WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika()
        {
            Guid? idUzytkownika = ParametryST.IdUzytkownika;

            // A null user id returns null without opening a context.
            return idUzytkownika != null ?
                WczytajWirtualnyMagazynUzytkownika((Guid)idUzytkownika) :
                null;
        }

        /// <summary>
        /// Write-only through this interface; forwards to the base property that every query here
        /// reads.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
