/*
 * Exposes typed configuration values read from three stores: session settings through
 * _Sesja.Konfiguracja, database options through KonfigDB, and global parameters through
 * KonfiguracjaGlobalnaDAL. Most members read one key and convert its text. Session flags compare
 * to "T", database flags go through ToBool, and numbers go through Convert.ToInt32. Protocol print
 * settings build their key from a pattern, with dashes in the protocol symbol turned into
 * underscores. KodyRaportowKonfiguracja combines the report code kind and module, and each service
 * instance caches it after the first read.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Egzemplarz konfiguracji dokumentu
    /// </summary>
    public class KodyRaportowKonfiguracja
    {
        /// <summary>
        /// Both properties are get-only and assigned only here, so an instance never changes after
        /// construction.
        /// </summary>
        public KodyRaportowKonfiguracja(EnumKody rodzajKodu, float module)
        {
            RodzajKodu = rodzajKodu;
            Module = module;
        }

        /// <summary>
        /// Kod który ma być umieszczony na raporcie
        /// </summary>
        public EnumKody RodzajKodu { get; }
        /// <summary>
        /// KonfigSTService fills this from the KOLSCAN_MODULE decimal option, narrowed to float.
        /// </summary>
        public float Module { get; }
    }

    public sealed class KonfigSTService : ServiceBazowy, IKonfigSTService
    {
        public KonfigSTService(ISesjaBazowa sesja) : base(sesja) { }

        #region Service dependency

        [ServiceDependency]
        public IKonfigDB KonfigDB { get; set; }

        [ServiceDependency]
        public IKonfiguracjaGlobalnaDAL KonfiguracjaGlobalnaDAL { get; set; }

        #endregion


        #region Implementacja IKonfigSTService

        /// <summary>
        /// The session key is "HASLO:" followed by the login; for example, login abc reads
        /// HASLO:abc.
        /// </summary>
        string IKonfigSTService.Haslo(string login)
        {
            return _Sesja.Konfiguracja.Odczytaj("HASLO:" + login, true, false);
        }

        bool IKonfigSTService.ObslugaWyposazenia()
        {
            // Database flags use ToBool, unlike the session flags below, which accept only the
            // exact text "T".
            return KonfigDB.Odczytaj("OBSLUGA_WYPOSAZENIA").ToBool();
        }

        bool IKonfigSTService.ObslugaAnkiet()
        {
            return KonfigDB.Odczytaj("OBSLUGA_ANKIET_DLA_SPISU_PRZEZ_WWW").ToBool();
        }

        string IKonfigSTService.TrescPotwierdzeniaStanuKartoteki()
        {
            return KonfigDB.Odczytaj("POTWIERDZENIE_STANU_KARTOTEKI");
        }

        bool IKonfigSTService.SOrganizacjiShowModal()
        {
            // Only the exact text "T" gives true; any other text, including lowercase, gives
            // false.
            return _Sesja.Konfiguracja.Odczytaj("SOrganizacjiShowModal", true, false) == "T";
        }

        bool IKonfigSTService.SUzytkownikowStShowModal()
        {
            return _Sesja.Konfiguracja.Odczytaj("SUzytkownikowStShowModal", true, false) == "T";
        }

        int IKonfigSTService.MaxIloscWierszySElementow()
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for a null
            // string.
            return Convert.ToInt32(_Sesja.Konfiguracja.Odczytaj("MaxIloscWierszySElementow", true, false));
        }

        bool IKonfigSTService.DokInwentWidokUproszczony()
        {
            return _Sesja.Konfiguracja.Odczytaj("DokInwentWidokUproszczony", true, false) == "T";
        }

        bool IKonfigSTService.WyborLokalizacjiFiltrSYNORIX()
        {
            return _Sesja.Konfiguracja.Odczytaj("WyborLokalizacjiFiltrSYNORIX", true, false) == "T";
        }

        bool IKonfigSTService.InwentWydrukDatyGodzSpisuElemST()
        {
            return KonfigDB.Odczytaj("INWENT_WYDRUK_DATY_GODZ_SPISU_ELEM_ST").ToBool();
        }

        //wydruki/inwentaryzacja/arkusz wwww
        bool IKonfigSTService.InwentArkuszWWWKolumnaSymbol()
        {
            return KonfigDB.Odczytaj("INWENT_ARKUSZ_WWW_KOLUMNA_SYMBOL").ToBool();
        }

        bool IKonfigSTService.InwentArkuszWWWKolumnaNrInwent()
        {
            return KonfigDB.Odczytaj("INWENT_ARKUSZ_WWW_KOLUMNA_NR_INWENT").ToBool();
        }

        bool IKonfigSTService.InwentArkuszWWWKolumnaUzytkownik()
        {
            return KonfigDB.Odczytaj("INWENT_ARKUSZ_WWW_KOLUMNA_UZYTKOWNIK").ToBool();
        }

        int IKonfigSTService.ObslugaWydrukuNadwyzek()
        {
            return Convert.ToInt32(_Sesja.Konfiguracja.Odczytaj("ObslugaWydrukuNadwyzek", true, false));
        }

        bool IKonfigSTService.KartotekaAutoWyswietlElementyST()
        {
            return _Sesja.Konfiguracja.Odczytaj("KartotekaAutoWyswietlElementyST", true, false) == "T";
        }

        bool IKonfigSTService.KartotekaTylkoElemSTLokFiltr()
        {
            return _Sesja.Konfiguracja.Odczytaj("KartotekaTylkoElemSTLokFiltr", true, false) == "T";
        }

        bool IKonfigSTService.KartotekaTylkoElemSTUSTFiltr()
        {
            return _Sesja.Konfiguracja.Odczytaj("KartotekaTylkoElemSTUSTFiltr", true, false) == "T";
        }

        bool IKonfigSTService.TylkoPosiadaczWystawiaProtokolyOperujaceNaWM()
        {
            // Only "P" gives true here, not "T".
            return KonfigDB.Odczytaj("PROTOKOL_WYSTAWIAJACY_PROTOKOLY_OPERUJACE_NA_WM") == "P";
        }

        //protokoły
        bool IKonfigSTService.AutoUsunElementyOdrzucanegoProtokolu()
        {
            return KonfigDB.Odczytaj("AUTO_USUN_ELEM_PROTOKOLU_O") == "T";
        }

        bool IKonfigSTService.AutoUsunElementyAnulowanegoProtokolu()
        {
            return KonfigDB.Odczytaj("AUTO_USUN_ELEM_PROTOKOLU_A") == "T";
        }

        string IKonfigSTService.OstrzezeniePoZmianieLokAkceptowanegoProtokolu()
        {
            return KonfigDB.Odczytaj("OSTRZEZENIE_AKCEPTACJA_PROTOKOLU_ZMIANA_LOK");
        }

        private string RaportProtokolPodpisOdczytajKonfig(string nazwaOpcji, string symbolRodzajuProtokolu, int nr)
        {
            // nazwaOpcji is a format pattern: {0} takes the symbol with '-' replaced by '_' and
            // {1} takes the number. For example, pattern PROTOKOL_{0}_WYDRUK_PODPIS_{1} with
            // symbol PT-1 and nr 2 reads PROTOKOL_PT_1_WYDRUK_PODPIS_2.
            return KonfigDB.Odczytaj(string.Format(nazwaOpcji, symbolRodzajuProtokolu.Replace('-', '_'), nr));
        }

        bool IKonfigSTService.RaportProtokolPodpisDrukowany(string symbolRodzajuProtokolu, int nr)
        {
            // Printed only when the built key holds exactly "T".
            return RaportProtokolPodpisOdczytajKonfig("PROTOKOL_{0}_WYDRUK_PODPIS_{1}", symbolRodzajuProtokolu, nr) == "T";
        }

        string IKonfigSTService.RaportProtokolPodpisOpis(string symbolRodzajuProtokolu, int nr)
        {
            return RaportProtokolPodpisOdczytajKonfig("PROTOKOL_{0}_WYDRUK_OPIS_{1}", symbolRodzajuProtokolu, nr);
        }

        string IKonfigSTService.RaportProtokolPodpisOpisOsoby(string symbolRodzajuProtokolu, int nr)
        {
            return RaportProtokolPodpisOdczytajKonfig("PROTOKOL_{0}_WYDRUK_OPIS_OSOBY_{1}", symbolRodzajuProtokolu, nr);
        }

        string IKonfigSTService.RaportProtokolPodpisRodzajOsoby(string symbolRodzajuProtokolu, int nr)
        {
            return RaportProtokolPodpisOdczytajKonfig("PROTOKOL_{0}_WYDRUK_OSOBA_{1}", symbolRodzajuProtokolu, nr);
        }

        string IKonfigSTService.RaportProtokolStopka(string symbolRodzajuProtokolu)
        {
            // Same dash-to-underscore rule as the signature keys, but with no number: symbol PT-1
            // reads PROTOKOL_PT_1_WYDRUK_STOPKA.
            return KonfigDB.Odczytaj(string.Format("PROTOKOL_{0}_WYDRUK_STOPKA", symbolRodzajuProtokolu.Replace('-', '_')));
        }
        

        string IKonfigSTService.LDAPWebService()
        {
            return _Sesja.Konfiguracja.Odczytaj("LDAP_WebService", true, false);
        }

        string IKonfigSTService.LDAPWebServiceUrl()
        {
            // Global parameter, unlike LDAPWebService above, which reads a session key.
            return KonfiguracjaGlobalnaDAL.OdczytajParametr("LDAP_WEB_SERVICE", true);
        }

        string IKonfigSTService.LDAPServerIP()
        {
            return _Sesja.Konfiguracja.Odczytaj("LDAP_ServerIP", true, false);
        }

        private string LDAPWebServiceHasloInternal(BazaDanych bazaDanych)
        {
            // The stored value is decrypted with WAEmailOdszyfruj before it is returned. Both
            // public overloads share this method; the parameterless one passes null as the
            // database.
            return new WASzyfrowanieEmail().WAEmailOdszyfruj(KonfiguracjaGlobalnaDAL.OdczytajParametr(bazaDanych, "LDAP_WEB_SERVICE_HASLO", true));
        }

        string IKonfigSTService.LDAPWebServiceHaslo()
        {
            return LDAPWebServiceHasloInternal(null);
        }

        string IKonfigSTService.LDAPWebServiceHaslo(BazaDanych bazaDanych)
        {
            return LDAPWebServiceHasloInternal(bazaDanych);
        }

        int IKonfigSTService.LDAPIloscDniInfoKoniecAktywnosci()
        {
            return Convert.ToInt32(_Sesja.Konfiguracja.Odczytaj("LDAP_IloscDniInfoKoniecAktywnosci", true, false));
        }

        bool IKonfigSTService.IKPWspolpraca()
        {
            return KonfigDB.Odczytaj("IKP_WSPOLPRACA").ToBool();
        }

        bool IKonfigSTService.IKPPodwladniUzytkownicyST()
        {
            return KonfigDB.Odczytaj("IKP_PODWLADNI_UST").ToBool();
        }

        private Guid IdProgramuSynorixInternal(BazaDanych bazaDanych)
        {
            // new Guid throws FormatException when the stored text is not a GUID and
            // ArgumentNullException when it is null.
            return new Guid(KonfiguracjaGlobalnaDAL.OdczytajParametr(bazaDanych, "ID_PROGRAMU_SYNORIX", true));
        }

        Guid IKonfigSTService.IdProgramuSYNORIX()
        {
            return IdProgramuSynorixInternal(null);
        }

        Guid IKonfigSTService.IdProgramuSYNORIX(BazaDanych bazaDanych)
        {
            return IdProgramuSynorixInternal(bazaDanych);
        }

        string IKonfigSTService.SynorixWebServiceUrl()
        {
            return KonfiguracjaGlobalnaDAL.OdczytajParametr("WEB_SERVICE_SYNORIX", true);
        }

        bool IKonfigSTService.SynorixPrawaTest()
        {
            return _Sesja.Konfiguracja.Odczytaj("SynorixPrawaTest", true, false) == "T";
        }

        string IKonfigSTService.SynorixPrawaTestPlikXml()
        {
            return _Sesja.Konfiguracja.Odczytaj("SynorixPrawaTestPlikXml", true, false);
        }

        bool IKonfigSTService.KOLScanWspolpraca()
        {
            return KonfigDB.Odczytaj("KOLSCAN_WSPOLPRACA").ToBool();
        }

        /// <summary>
        /// Stored as text: the setter formats the value with Stale.FORMAT_DATY and the getter
        /// parses it with StrToDate, so a round trip keeps only what that format holds.
        /// </summary>
        DateTime IKonfigSTService.KOLScanDataOstatniejAktualizacji
        {
            get
            {
                return KonfigDB.Odczytaj("KOLSCAN_DATA_OSTATNIEJ_AKT").StrToDate();
            }
            set
            {
                KonfigDB.Zapisz("KOLSCAN_DATA_OSTATNIEJ_AKT", value.ToString(Stale.FORMAT_DATY));
            }
        }

        /// <summary>
        /// Maps the stored text to a code kind; "-" means no code is added, and any other unlisted
        /// text throws.
        /// </summary>
        private EnumKody RaportProtokolRodzajKodu()
        {
            switch (KonfigDB.Odczytaj("KOLSCAN_KOD_PROTOKOLU"))
            {
                case "-":
                    return EnumKody.NIE_DODAWAC;
                case "EAN13":
                    return EnumKody.EAN13;
                case "EAN128":
                    return EnumKody.EAN128;
                case "CODE128":
                    return EnumKody.Code128;
                default:
                    throw new ApplicationException("Nieobsługiwany rodzaj kodu w konfiguracji.");
            }
        }

        private float KOLScanModule()
        {
            // The decimal is narrowed to float, so digits beyond float precision are lost.
            return Convert.ToSingle(KonfigDB.OdczytajDecimal("KOLSCAN_MODULE"));
        }


        KodyRaportowKonfiguracja IKonfigSTService.KodyRaportowKonfiguracja
        {
            get
            {
                // Built on first access and never refreshed, so later option changes are not seen
                // by this instance. A read that throws, such as an unknown code kind, leaves the
                // cache null, so the next access tries again.
                if (_KodyRaportowKonfiguracja == null)
                    _KodyRaportowKonfiguracja = new KodyRaportowKonfiguracja(RaportProtokolRodzajKodu(), KOLScanModule());

                return _KodyRaportowKonfiguracja;
            }
        }

        private KodyRaportowKonfiguracja _KodyRaportowKonfiguracja = null;

        string IKonfigSTService.SymbolKoduGlownego
        {
            get
            {
                var retValue = KonfigDB.Odczytaj("INWENT_SYMBOL_KODU_GLOWNEGO");

                // An empty or whitespace-only option falls back to "KOLPORTER".
                if(string.IsNullOrWhiteSpace(retValue))
                    retValue = "KOLPORTER";

                return retValue;
            }
        }

        /// <summary>
        /// Web service addresses come from global parameters, while the site address below comes
        /// from database options and the partner service address from the session.
        /// </summary>
        string IKonfigSTService.IXRORAWebServiceUrl()
        {
            return KonfiguracjaGlobalnaDAL.OdczytajParametr("IXRORA_WEB_SERVICE", true);
        }

        string IKonfigSTService.IXRORAWebSiteUrl()
        {
            return KonfigDB.Odczytaj("IXRORA_WEB_SITE");
        }

        string IKonfigSTService.EZamowieniaWebServiceUrl()
        {
            return KonfiguracjaGlobalnaDAL.OdczytajParametr("EZAM_WEB_SERVICE", true);
        }

        string IKonfigSTService.AutoryzacjaPartnerowServiceUrl()
        {
            return _Sesja.Konfiguracja.Odczytaj("PartnerAuthServiceUrl", true, false);
        }

        #endregion
    }
}
