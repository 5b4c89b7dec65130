/*
 * Loads an organisation's partners for the current company through one stored procedure. It serves
 * both the full list and the single partner that has no end date.
 */
using System.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class PartnerzyDB : ObiektDB, IPartnerzyDB
    {
        public PartnerzyDB(ISesjaBazowa sesja)
            : base(sesja)
        { }

        /// <summary>
        /// ID_PARTNERA_ALT, ID_KTH_ALT, ID_KONTRAHENTA and PAR_DATA_ROZ are cast directly, so a
        /// DBNull in them throws. The end date and the name columns go through AsNullable and
        /// AsString.
        /// </summary>
        private Partnerzy ListaParnerow(System.Guid idOrganizacji)
        {
            return db.StoredProc("dbo.www_PARTNERZY_LISTA",
                                 Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                                 Parametr("@P_ID_ORGANIZACJI", idOrganizacji))
                     .GetList<Partner, Partnerzy>(record =>
                     {
                         return new Partner
                         {
                             IdPartneraAlt = (System.Guid)record["ID_PARTNERA_ALT"],
                             IdKthAlt = (System.Guid)record["ID_KTH_ALT"],
                             IdKontrahenta = (string)record["ID_KONTRAHENTA"],
                             DataRoz = (System.DateTime)record["PAR_DATA_ROZ"],
                             DataZak = AsNullable<System.DateTime>(record["PAR_DATA_ZAK"]),
                             Imie = AsString(record["PAR_IMIE"]),
                             Nazwisko = AsString(record["PAR_NAZWISKO"]),
                             NazwaSkr = AsString(record["PAR_NAZWA_SKR"])
                         };
                     });
        }

        Partnerzy IPartnerzyDB.WczytajPartnerow(System.Guid idOrganizacji)
        {
            return ListaParnerow(idOrganizacji);
        }

        Partner IPartnerzyDB.AktywnyPartner(System.Guid idOrganizacji)
        {
            // SingleOrDefault returns null when no partner is open and throws
            // InvalidOperationException when two or more are. Partnerzy.AktualnyParner works
            // differently: it takes the first open partner or falls back to the latest closed one.
            return ListaParnerow(idOrganizacji).SingleOrDefault(p => !p.DataZak.HasValue);
        }
    }
}
