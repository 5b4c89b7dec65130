/*
 * Reads the code dictionary for the current firm, whose id comes from ParametryST.IdFirmy. The two
 * WczytajSlownikKodowLookup overloads call different stored procedures, map each row to an SKod
 * with only id, symbol and name, and collect the rows into SKody. WczytajSKod instead goes through
 * Entity Framework via SKodRepository and throws when the symbol is not found.
 */
using System;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SKodyDB : ObiektDB, ISKodyDB
    {
        public SKodyDB() { }

        public SKodyDB(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// Pobiera słownik kodów słownika kodów w wersji Lkp.
        /// </summary>
        /// <param name="wszystkie"></param>
        /// <param name="nieWybrano"></param>
        /// <param name="brakKodow"></param>
        /// <param name="uzywaneST"></param>
        /// <param name="uzywaneZT"></param>
        /// <param name="dodawanieWWW"></param>
        /// <returns></returns>
        public SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow, bool uzywaneST, bool uzywaneZT, bool? dodawanieWWW)
        {
            // Sends the five flags as single characters through WyroznikTN.ToChar but passes
            // dodawanieWWW as the nullable bool itself, with parameter types left to Parametr. A
            // call with six arguments resolves to this overload and one with seven to the other.
            // The casts on ID_KODU, SYMBOL and NAZWA throw InvalidCastException if the procedure
            // returns DBNull in any of them.
            return db.StoredProc("dbo.www_SPIS_S_KODOW_LOOKUP", 
                Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                Parametr("@P_WSZYSTKIE", WyroznikTN.ToChar(wszystkie)),
                Parametr("@P_NIE_WYBRANO", WyroznikTN.ToChar(nieWybrano)),
                Parametr("@P_BRAK_KODOW", WyroznikTN.ToChar(brakKodow)),
                Parametr("@P_UZYWANY_ST", WyroznikTN.ToChar(uzywaneST)),
                Parametr("@P_UZYWANY_ZT", WyroznikTN.ToChar(uzywaneZT)),
                Parametr("@P_DODAWANIE_WWW", dodawanieWWW)).GetList<SKod, SKody>(record => new SKod()
            {
                IdKodu = (Guid)record["ID_KODU"],
                Symbol = (string)record["SYMBOL"],
                Nazwa = (string)record["NAZWA"]
            });

        }
        
        /// <summary>
        /// Loads the code dictionary lookup for the current firm, with the equipment usage filter.
        /// The flags travel as single-character values, and the unused usage filters are sent as
        /// null bits.
        /// </summary>
        public SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow,
                                               bool uzywaneST, bool uzywaneZT, bool uzywaneWyp,
                                               bool? dodawanieWWW)
        {
            // Every parameter here carries an explicit SqlDbType, with a length of 1 for the char
            // parameters. uzywaneWyp is the only usage filter sent with a caller's value, and
            // dodawanieWWW goes through WyroznikTN.ToNullableChar instead of being sent as a bool.
            return db.StoredProc("S_KODOW_LOOKUP",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_WSZYSTKIE", WyroznikTN.ToChar(wszystkie), SqlDbType.Char, 1),
                Parameter("@P_NIE_WYBRANO", WyroznikTN.ToChar(nieWybrano), SqlDbType.Char, 1),
                Parameter("@P_BRAK_KODOW", WyroznikTN.ToChar(brakKodow), SqlDbType.Char, 1),
                Parameter("@P_UZYWANY_ST", WyroznikTN.ToChar(uzywaneST), SqlDbType.Char, 1),
                Parameter("@P_UZYWANY_ZT", WyroznikTN.ToChar(uzywaneZT), SqlDbType.Char, 1),
                Parameter("@P_UZYWANY_PR", null, SqlDbType.Bit),
                Parameter("@P_UZYWANY_ZAM", null, SqlDbType.Bit),
                Parameter("@P_UZYWANY_LGD", null, SqlDbType.Bit),
                Parameter("@P_UZYWANY_LGE", null, SqlDbType.Bit),
                Parameter("@P_UZYWANY_WYP", uzywaneWyp, SqlDbType.Bit),
                Parameter("@P_DODAWANIE_WWW", WyroznikTN.ToNullableChar(dodawanieWWW), SqlDbType.Char, 1)).GetList<SKod, SKody>(rekord => new SKod
            {
                IdKodu = (Guid)rekord["ID_KODU"],
                Symbol = (string)rekord["SYMBOL"],
                Nazwa = (string)rekord["NAZWA"]
            });
        }

        /// <summary>
        /// Dobiera kod w słowniku kodów.
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        public SKod WczytajSKod(string symbol)
        {
            // The context is created for this call and disposed when the using block ends,
            // including when the exception below is thrown.
            using (var dbCtx = Context<SKodyDbContext>())
            {
                var repSKod = new SKodRepository(dbCtx);
                var kod = repSKod.WczytajSKod(ParametryST.IdFirmy, symbol);
                // A missing symbol becomes an ApplicationException naming the symbol, so callers
                // never receive null. Several matching rows throw earlier, from SingleOrDefault
                // inside the repository.
                if (kod == null)
                    throw new ApplicationException(
                        string.Format("Nie odnaleziono kodu o symbolu {0} w słowniku.", symbol));

                return kod;
            }
        }

    }
}
