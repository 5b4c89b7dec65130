/*
 * Typed accessors over the session parameter store: each one reads or writes one keyed entry and
 * casts it, so callers do not handle the raw keys. Two methods write groups of entries after
 * login, one for the company and one for the virtual warehouse. Two others derive partner-portal
 * codes that apply to one company only.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
    public static class ParametryBazoweExtensions {
        public static Guid IdFirmy(this IParametryBazowe parametry) { return parametry.IdFirmy; }

        public static Guid? IdUzytkownikaKontekst(this IParametryBazowe parametry) {
            // A context user id, when set, takes precedence over the logged-in user's id. The
            // stored value must be a boxed Guid for the cast to succeed.
            if (parametry.IstniejeParametr(Stale.ID_UZYTKOWNIKA_KONTEKST))
                return (Guid?)(Guid)parametry[Stale.ID_UZYTKOWNIKA_KONTEKST];
            return parametry.IdUzytkownika;
        }
        public static Guid? IdUzytkownikaST(this IParametryBazowe parametry) { return ObiektDB.AsNullable<Guid>(parametry[Stale.ID_UZYTKOWNIKA_ST]); }
        /// <summary>
        /// Unlike the nullable readers, this one casts directly, so the entry must hold a Guid.
        /// </summary>
        public static Guid IdKthAltUzytkownika(this IParametryBazowe parametry) { return (Guid)parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA]; }

        public static Guid? IdWirtualnegoMagazynu(this IParametryBazowe parametry) { return ObiektDB.AsNullable<Guid>(parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU]); }
        public static void ZapiszDaneZalogowanegoWirtualnegoMagazynu(this IParametryBazowe parametry, WirtualnyMagazyn wm) {
            Guid? IdWirtualnegoMagazynu = null;
            String NazwaMagazynu = String.Empty;
            // A null warehouse clears the entry: the id becomes DBNull and the name becomes an
            // empty string.
            if (wm != null) {
                IdWirtualnegoMagazynu = wm.IdWirtualnegoMagazynu;
                NazwaMagazynu = wm.Nazwa;
            }
            parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] = IdWirtualnegoMagazynu.HasValue ? (Object)IdWirtualnegoMagazynu.Value : System.DBNull.Value;
            parametry[Stale.WM_NAZWA_MAGAZYNU] = NazwaMagazynu;
        }

        /// <summary>
        /// Writes all seven company entries at once and overwrites any earlier values.
        /// </summary>
        public static void ZapiszDaneZalogowanejFirmy(this IParametryBazowe parametry, Guid idFirmy,
                                                      String serwer, String baza,
                                                      String idKontrahentaFirmy, Guid idKthAltFirmy,
                                                      String nazwaFirmy, String adresFirmy) {
            parametry[Stale.ID_FIRMY] = idFirmy;
            parametry[Stale.SERWER] = serwer;
            parametry[Stale.BAZA] = baza;
            parametry[Stale.ID_KONTRAHENTA_FIRMY] = idKontrahentaFirmy;
            parametry[Stale.ID_KTH_ALT_FIRMY] = idKthAltFirmy;
            parametry[Stale.NAZWA_FIRMY] = nazwaFirmy;
            parametry[Stale.ADRES_FIRMY] = adresFirmy;
        }

        /// <summary>
        /// Only for the firm whose id equals StaleST.ID_FIRMY_DORDEREN; the six-character code gets
        /// the fixed prefix, e.g. "123456" becomes "0170123456". Any other length gives null.
        /// </summary>
        public static String PortalPartneraKodSaloniku(this IParametryBazowe parametry) {
            if (IdFirmy(parametry) == StaleST.ID_FIRMY_DORDEREN
                && parametry.IstniejeParametr(StaleST.AUTH_SAL_SYNORIX)) {
                // The entry must be a string or null, because it is cast directly.
                String synorix = (String)parametry[StaleST.AUTH_SAL_SYNORIX];
                if ((synorix != null) && (synorix.Length == 6)) {
                    return String.Format("0170{0}", synorix);
                }
            }
            return null;
        }
        /// <summary>
        /// Uses the same firm check as above, but returns the 12-character value unchanged, with no
        /// prefix. Any other length, a missing entry or another firm gives null.
        /// </summary>
        public static String PortalPartneraSynorixPartnera(this IParametryBazowe parametry) {
            if (IdFirmy(parametry) == StaleST.ID_FIRMY_DORDEREN
                  && parametry.IstniejeParametr(StaleST.AUTH_USER_SYNORIX)) {
                String synorix = (String)parametry[StaleST.AUTH_USER_SYNORIX];
                if ((synorix != null) && (synorix.Length == 12))
                    return synorix;
            }
            return null;
        }
    }
}
