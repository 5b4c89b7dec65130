using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Shared constants for asset cards, document statuses and fixed system records. The Guid
    /// values identify rows that must already exist in the database, so changing one breaks every
    /// lookup that uses it.
    /// </summary>
    public static class StaleST
    {
        /// <summary>
        /// Typ kartoteki st
        /// </summary>
        public const string TYP_ST_UCZAS = "UCZAS";

        /// <summary>
        /// Typ kartoteki st
        /// </summary>
        public const string TYP_ST_UJEDN = "UJEDN";

        /// <summary>
        /// Parametr zawiera nazwę programu ixroRa
        /// </summary>
         public static readonly string IXRORA_PRG = "ixroRaPrg";

        /// <summary>
        /// Parametr zawiera token kontekstu
        /// </summary>
        public static readonly string PARAM_ZMIEN_KONTEKST = "ZmienKontekst";

        /// <summary>
        /// Status kartoteki
        /// </summary>
        public const string STATUS_KARTOTEKI_J = "J";

        /// <summary>
        /// Status kartoteki
        /// </summary>
        public const string STATUS_KARTOTEKI_C = "C";

        /// <summary>
        /// Status kartoteki
        /// </summary>
        public const string STATUS_KARTOTEKI_W = "W";

        /// <summary>
        /// Firma systemowa
        /// </summary>
        public static readonly Guid ID_FIRMY_SYSTEM = new Guid("A1D42F36-E97A-4F07-91AC-9D0E27F2E3AC");

        /// <summary>
        /// Firma KSA
        /// </summary>
        public static readonly Guid ID_FIRMY_KSA = new Guid("80C4E518-9B08-4124-8F8C-3E9424B0A3C4");

        /// <summary>
        /// Firma DORDEREN
        /// </summary>
        public static readonly Guid ID_FIRMY_DORDEREN = new Guid("5D0B1E2A-7C43-4F6B-9E1D-2A8F3C6B4D10");

        /// <summary>
        /// Organizacja główna
        /// </summary>
        public static readonly Guid ID_ORGANIZACJI_ROOT = new Guid("2364121E-FC18-4D7F-B75B-F4B8EBF8A10C");

        /// <summary>
        /// Użytkownik systemu - superadmin
        /// </summary>
        public static readonly Guid ID_UZYTKOWNIKA_SUPERADMIN = new Guid("6C1EC7D7-12CC-443F-BC73-8A28FDD39DC7");

        /// <summary>
        /// Użytkownik systemu - admin
        /// </summary>
        public static readonly Guid ID_UZYTKOWNIKA_ADMIN = new Guid("8A848417-F9C3-4AAD-98E1-16CFCF91D879");

        /// <summary>
        /// ID kontrahentaAlt systemowego kontrahenta ZBIORCZEGO
        /// </summary>
        public static readonly Guid ID_KTH_ALT_KONTRAHENT_ZBIORCZY = new Guid("7419D946-358B-11D5-885A-009027453174");

        /// <summary>
        /// SYNORIX systemowego kontrahenta ZBIORCZEGO
        /// </summary>
        public static readonly string SYNORIX_KONTRAHENT_ZBIORCZY = "000000000000";

        /// <summary>
        /// Id Rodzaju amortyzacji 'BILANSOWA'
        /// </summary>
        public static readonly Guid ID_RODZAJU_AMORT_BILANSOWA = new Guid("148B22E2-FC34-4723-935B-5385771CF3C2");

        /// <summary>
        /// Id Rodzaju amortyzacji 'PODATKOWA'
        /// </summary>
        public static readonly Guid ID_RODZAJU_AMORT_PODATKOWA = new Guid("1F84C65B-28CD-4988-8725-6D16288719C1");

        /// <summary>
        /// Symbol opcji konfiguracyjnej definiującej flagę ZT-A w elementach systemowych.
        /// </summary>
        public static readonly string KSA_S_ELEMENTOW_SYMBOL_NA_A = "NA_A";

        /// <summary>
        /// Identifikator potwierdzena stanu, do edycji którego nastąpi przekierowanie w module www
        /// zdefiniowane w use
        /// </summary>
        public static readonly string ID_POTWIERDZENIA_STANU = "ID_POTWIERDZENIA_STANU";

        /// <summary>
        /// Nazwa paramertu przekazywanego do modułu kolws podczas przekierowania w skanerze
        /// do 'złecenia'.
        /// </summary>
        public static readonly string E_ZADANIE = "E_ZADANIE";

        /// <summary>
        /// Parametr URL do auto-logowania użytkownika w module ixroRa.
        /// </summary>
        public static readonly string AUTH_SAL_SYNORIX = "AUTH_SAL_SYNORIX";

        /// <summary>
        /// Parametr URL do auto-logowania użytkownika w module ixroRa.
        /// </summary>
        public static readonly string AUTH_USER_SYNORIX = "AUTH_USER_SYNORIX";

        /// <summary>
        /// Id lookup-u bez sortowania.
        /// </summary>
        public static readonly Guid ID_BRAK_LOOKUP = new Guid("8118C0DE-E4C1-44C9-87EF-F0E7C0C8308C");

        /// <summary>
        /// Id lookup-u bez sortowania i filtrowania po pozycji.
        /// </summary>
        public static readonly Guid ID_BRAK_POZYCJI_LOOKUP = new Guid("638E00DB-E653-4566-B10C-BBCEE899BB3B");

         /// <summary>
        /// Id lookup-u 'Wszystkie'.
        /// </summary>
 public static readonly Guid ID_WSZYSTKIE_LOOKUP = new Guid("C20A3999-8F0F-47DC-86D8-14FA2615A645");

  /// <summary>
  /// Document status codes as stored. The matching *_OPIS strings below are only display labels and
  /// are never compared with stored data.
  /// </summary>
  public static readonly string STATUS_DOKUMENTU_ZATW = "ZATW";
  public static readonly string STATUS_DOKUMENTU_NZATW = "NZATW";
  public static readonly string STATUS_DOKUMENTU_ANUL = "ANUL";

  public static readonly string STATUS_DOKUMENTU_ZATW_OPIS = "Zatwierdzony";
  public static readonly string STATUS_DOKUMENTU_NZATW_OPIS = "Niezatwierdzony";
  public static readonly string STATUS_DOKUMENTU_ANUL_OPIS = "Anulowany";


  /// <summary>
  /// Display labels for the acceptance states of EnumAkceptacjaProtokolu. Nothing here maps between
  /// the two, so a new enum member needs its own label added.
  /// </summary>
  public static readonly string STATUS_AKCEPTACJA_OPIS = "Zaakceptowany";
  public static readonly string STATUS_BRAK_AKCEPTACJI_OPIS = "Brak akceptacji";
  public static readonly string STATUS_NIE_PODLEGA_AKCEPTACJI_OPIS = "Nie dotyczy";
  public static readonly string STATUS_ODRZUCONY_OPIS = "Odrzucony";

        /// <summary>
        /// Systemowa grupa S-elementów.
        /// </summary>
        public static readonly Guid ID_S_GRUPY_ELEMENTOW_SYSTEM = new Guid("ACD885FA-EB98-4BDB-93BC-A96E82481724");

        /// <summary>
        /// Główna grupa środków.
        /// </summary>
        public static readonly Guid ID_GRUPY_SRODKOW_ROOT = new Guid("0E787FBD-EA2E-404E-B165-680B329B1088");
    }

    /// <summary>
    /// Klasa obsługi transformacji wyliczeniowego typu <seealso cref="ixroRa.Common.FENTALIN.FiltrRodzajKartotekiST"/>
    /// na statyczne typy kartoteki i magazynu.
    /// </summary>
    public static class FiltrRodzajKartotekiSTObsluga
    {
        /// <summary>
        /// Rozpoznanie kodu statusu kartoteki.
        /// </summary>
        /// <param name="rodzajKartotekiST">Rodzaj kartoteki.</param>
        /// <returns>Znak kodu statusu kartoteki.</returns>
        public static char? StatusKartoteki(this FiltrRodzajKartotekiST rodzajKartotekiST)
        {
            // Only the first character of each status constant is returned, so each status string
            // must stay one character long. Both WNiP kinds map to the same 'W' status.
            switch (rodzajKartotekiST)
            {
                // Brak yields null, meaning no filter. Any other value, including Wszystkie or a
                // combination of flags, falls to the default '*'.
                case FiltrRodzajKartotekiST.Brak:
                    return null;
                case FiltrRodzajKartotekiST.TJ:
                    return StaleST.STATUS_KARTOTEKI_J[0];
                case FiltrRodzajKartotekiST.TC:
                    return StaleST.STATUS_KARTOTEKI_C[0];
                case FiltrRodzajKartotekiST.WJ:
                case FiltrRodzajKartotekiST.WC:
                    return StaleST.STATUS_KARTOTEKI_W[0];
                default:
                    // Combined flags such as TJ | TC are not split here and also come back as '*'.
                    return '*';
            }
        }

        /// <summary>
        /// Rozpoznanie kodu typu kartoteki.
        /// </summary>
        /// <param name="rodzajKartotekiST">Rodzaj kartoteki.</param>
        /// <returns>Kod typu kartoteki.</returns>
        public static string TypST(this FiltrRodzajKartotekiST rodzajKartotekiST)
        {
            // This pairs with StatusKartoteki. The J and C variants choose the card type, whether
            // or not the kind is WNiP.
            switch (rodzajKartotekiST)
            {
                case FiltrRodzajKartotekiST.Brak:
                    return null;
                case FiltrRodzajKartotekiST.TJ:
                case FiltrRodzajKartotekiST.WJ:
                    return StaleST.TYP_ST_UJEDN;
                case FiltrRodzajKartotekiST.TC:
                case FiltrRodzajKartotekiST.WC:
                    return StaleST.TYP_ST_UCZAS;
                default:
                    // Wszystkie and flag combinations give "*". Brak gives null.
                    return "*";
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call, keyed by the enum's int values. Brak is not
        /// included, so it cannot be chosen from a list built from this.
        /// </summary>
        public static Dictionary<int, string> RodzajKartotekiSlownik()
        {
            return new Dictionary<int, string>
            {
                { (int) FiltrRodzajKartotekiST.Wszystkie, "wszystkie" },
                { (int) FiltrRodzajKartotekiST.TJ, "um. jedn." },
                { (int) FiltrRodzajKartotekiST.TC, "um. czas." },
                { (int) FiltrRodzajKartotekiST.WJ, "WNiP um. jedn." },
                { (int) FiltrRodzajKartotekiST.WC, "WNiP um. czas." }
            };
        }

   
    }
}
