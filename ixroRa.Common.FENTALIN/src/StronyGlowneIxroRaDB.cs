using ixroRa.Common.Framework;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Operacje dotyczące stron głównych ixroRa.
    /// </summary>
    public sealed class StronyGlowneIxroRaDB : ObiektDB, IStronyGlowneIxroRaDB, IServiceBazowy
    {
        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="sesja">Obiekt danych sesji użytkownika.</param>
        public StronyGlowneIxroRaDB(ISesjaBazowa sesja) : base(sesja) { }

        #endregion
        #region Odczyt

        /// <summary>
        /// Wczytuje listę stron głównych ixroRa z jakimi mają styczność jednocześnie firma ixroRa, operator oraz użytkownik SYNORIX.
        /// </summary>
        /// <returns>Lista stron głównych.</returns>
        public List<StronaGlownaIXRORA> WczytajStronyGlowneIXRORA()
        {
            // Firm comes from ParametryST, while the two user ids come from the session context
            // user and the session ST user.
            return db.StoredProc("www_LOGIN_STRONY_LISTA", new SqlParameter[]
            {
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", _Sesja.Parametry.IdUzytkownikaKontekst(), System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA_ST", _Sesja.Parametry.IdUzytkownikaST(), System.Data.SqlDbType.UniqueIdentifier)
            }).GetList<StronaGlownaIXRORA>();
        }

        #endregion
        #region Zapis

        /// <summary>
        /// Zapis operacji logowania operatora i wejścia do firmy kontekstowej przez kierownika z SYNORIX.
        /// </summary>
        public void LogOperacjiDodaj()
        {
            // The operator id comes from ParametryST, and the SYNORIX contractor id comes from the
            // session.
            db.StoredProc("www_LOG_OPERACJI_DODAJ", new SqlParameter[]
            {
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_UZYTK", _Sesja.Parametry.IdKthAltUzytkownika(), System.Data.SqlDbType.UniqueIdentifier)
            }).ExecuteNonQuery();
        }

        #endregion
    }
}
