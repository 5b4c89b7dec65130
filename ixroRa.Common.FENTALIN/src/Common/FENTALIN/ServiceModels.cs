/*
 * Reads SKod entries for the current firm in two ways. WczytajSlownikKodowLookup calls a stored
 * procedure and maps each row to an SKod by hand. WczytajSKod opens a database context, queries it
 * through SKodRepository and turns a missing entry into an ApplicationException. Both take the
 * firm id from ParametryST, which must be set through ISupportAppParameters first.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SKodyDB : BaseDAL, ISKodyDB, ISupportAppParameters
    {
        #region Implementacja ISKodyDB

        public SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow,
                                               bool uzywaneST, bool uzywaneZT, bool uzywaneWyp,
                                               bool? dodawanieWWW)
        {
            // Most flags go as single chars through ToChar. Four usage filters are always sent as
            // null Bit values, uzywaneWyp goes as a Bit, and dodawanieWWW goes through
            // ToNullableChar, so it may be null.
            SqlParameter[] spc = new[] { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                         Parameter("@P_WSZYSTKIE", wszystkie.ToChar(), SqlDbType.Char, 1),
                                         Parameter("@P_NIE_WYBRANO", nieWybrano.ToChar(), SqlDbType.Char, 1),
                                         Parameter("@P_BRAK_KODOW", brakKodow.ToChar(), SqlDbType.Char, 1),
                                         Parameter("@P_UZYWANY_ST", uzywaneST.ToChar(), SqlDbType.Char, 1),
                                         Parameter("@P_UZYWANY_ZT", uzywaneZT.ToChar(), SqlDbType.Char, 1),
                                         Parameter("@P_UZYWANY_PR", null, SqlDbType.Bit),
                                         Parameter("@P_UZYWANY_ZAM", null, SqlDbType.Bit),
                                         Parameter("@P_UZYWANY_LGD", null, SqlDbType.Bit),
                                         Parameter("@P_UZYWANY_LGE", null, SqlDbType.Bit),
                                         Parameter("@P_UZYWANY_WYP", uzywaneWyp, SqlDbType.Bit),
                                         Parameter("@P_DODAWANIE_WWW", dodawanieWWW.ToNullableChar(), SqlDbType.Char, 1)
                                       };
            // Only three columns are mapped, each by direct cast, so they must be non-null.
            return StoredProc("S_KODOW_LOOKUP", spc).GetList<SKod, SKody>(rekord => new SKod
                                                                                      {
                                                                                          IdKodu = (System.Guid)rekord["ID_KODU"],
                                                                                          Symbol = (string)rekord["SYMBOL"],
                                                                                          Nazwa = (string)rekord["NAZWA"]
                                                                                      });
        }

        public SKod WczytajSKod(string symbol)
        {
            // The repository works on this context, which is disposed when the method returns; the
            // SKod it returns was read with AsNoTracking.
            using (var entities = DatabaseContext<SKodyDbContext>())
            {
                var repository = new SKodRepository(entities);
                SKod sKod = repository.WczytajSKod(ParametryST.IdFirmy, symbol);
                // A missing symbol throws with the symbol in the message, so callers never receive
                // null.
                if (sKod == null)
                    throw new ApplicationException("Nie odnaleziono kodu o symbolu " + symbol + " w słowniku.");
                return sKod;
            }
        }

        #endregion

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
    }

    public sealed class SKodRepository : RepositoryEF, ISKodRepository
    {
        public SKodRepository(DbContext context) : base(context)
        { }

        public SKod WczytajSKod(System.Guid idFirmy, string symbol)
        {
            // Filters by firm id and exact symbol; SingleOrDefault returns null for no match and
            // throws if two or more rows match.
            return db.Set<SKod>().AsNoTracking().Where(sk => (sk.IdFirmy == idFirmy) && (sk.Symbol == symbol)).
                      SingleOrDefault();
        }
    }
}
