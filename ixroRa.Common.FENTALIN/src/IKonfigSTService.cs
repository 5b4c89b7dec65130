/*
 * Service contract of configuration getters, mostly parameterless methods returning bool, int,
 * string or Guid, plus two read-only properties and one read-write DateTime. The RaportProtokol
 * methods take a protocol-kind symbol, and all but RaportProtokolStopka also take an int nr. Two
 * getters come in pairs, a parameterless form and a BazaDanych overload.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKonfigSTService : IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// The only getter keyed by a login string.
        /// </summary>
        string Haslo(string login);

        bool ObslugaWyposazenia();

        bool ObslugaAnkiet();

        string TrescPotwierdzeniaStanuKartoteki();

        bool SOrganizacjiShowModal();

        bool SUzytkownikowStShowModal();

        int MaxIloscWierszySElementow();

        bool DokInwentWidokUproszczony();

        bool WyborLokalizacjiFiltrSYNORIX();

        bool InwentWydrukDatyGodzSpisuElemST();

        bool InwentArkuszWWWKolumnaSymbol();

        bool InwentArkuszWWWKolumnaNrInwent();

        bool InwentArkuszWWWKolumnaUzytkownik();

        /// <summary>
        /// Returns int rather than bool like most neighbouring switches, so it can encode more than
        /// two modes.
        /// </summary>
        int  ObslugaWydrukuNadwyzek();

        bool KartotekaAutoWyswietlElementyST();

        bool KartotekaTylkoElemSTLokFiltr();

        bool KartotekaTylkoElemSTUSTFiltr();

        bool TylkoPosiadaczWystawiaProtokolyOperujaceNaWM();

        bool AutoUsunElementyOdrzucanegoProtokolu();

        bool AutoUsunElementyAnulowanegoProtokolu();

        string OstrzezeniePoZmianieLokAkceptowanegoProtokolu();

        bool RaportProtokolPodpisDrukowany(string symbolRodzajuProtokolu, int nr);

        string RaportProtokolPodpisOpis(string symbolRodzajuProtokolu, int nr);

        string RaportProtokolPodpisOpisOsoby(string symbolRodzajuProtokolu, int nr);

        string RaportProtokolPodpisRodzajOsoby(string symbolRodzajuProtokolu, int nr);

        string RaportProtokolStopka(string symbolRodzajuProtokolu);

        string LDAPWebService();

        string LDAPWebServiceUrl();

        string LDAPServerIP();

        string LDAPWebServiceHaslo();

        /// <summary>
        /// The BazaDanych overload lets callers ask about a named database instead of the default
        /// one the parameterless form uses.
        /// </summary>
        string LDAPWebServiceHaslo(BazaDanych bazaDanych);

        int LDAPIloscDniInfoKoniecAktywnosci();

        bool IKPWspolpraca();

        bool IKPPodwladniUzytkownicyST();

        Guid IdProgramuSYNORIX();

        /// <summary>
        /// Same pattern as the pair above: a parameterless form and a BazaDanych overload.
        /// </summary>
        Guid  IdProgramuSYNORIX(BazaDanych bazaDanych);

        string SynorixWebServiceUrl();

        bool SynorixPrawaTest();

        string SynorixPrawaTestPlikXml();

        bool KOLScanWspolpraca();

        /// <summary>
        /// The only settable member, so callers can store a new date here as well as read one.
        /// </summary>
        DateTime KOLScanDataOstatniejAktualizacji { get; set; }

        KodyRaportowKonfiguracja KodyRaportowKonfiguracja { get; }

        string SymbolKoduGlownego { get; }

        string IXRORAWebServiceUrl();

        string IXRORAWebSiteUrl();

        string EZamowieniaWebServiceUrl();

        string AutoryzacjaPartnerowServiceUrl();
    }
}
