using System;
using System.Linq;
using System.Configuration;

using ixroRa.Common.Framework;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
   /// <summary>
    /// Dane o bazach danych systemu ixroRa.
    /// </summary>
    public class SerweryBazyIXRORA
    {
        #region Konstruktor

        /// <summary>
        /// Konstruktor obiektu.
        /// </summary>
        public SerweryBazyIXRORA()
        {
        }

        #endregion
        #region BazyDanych

        /// <summary>
        /// Odczyt konfiguracji sekcji ustawień systemu ixroRa.
        /// </summary>
        private UstawieniaIXRORA ZwrocUstawieniaIXRORA()
        {
            // Returns null if the section is not in the configuration file, and the callers below
            // do not check for it.
            return (UstawieniaIXRORA)ConfigurationManager.GetSection("galderelInfo/ustawieniaIXRORA");
        }

        #endregion

        #region Operacje

        /// <summary>
        /// Odczyt danych konfiguracyjnych o bazach danych systemu ixroRa.
        /// </summary>
        public BazyDanych BazyDanych()
        {
            BazyDanych result = new BazyDanych();
            // One entry per configured server, in configuration order; firms under a server are
            // not read here.
            foreach (BazaIXRORA srv in ZwrocUstawieniaIXRORA().BazyIXRORA)
            {
                result.Add(new BazaDanych(srv.Serwer, srv.Baza));
            }
            return result;
        }

        public BazyIXRORA BazyIXRORA()
        {
            return (ZwrocUstawieniaIXRORA().BazyIXRORA);
        }
        
        /// <summary>
        /// Odczyt danych konfiguracyjnych o bazie danych firmy o danym identyfikatorze lub kodzie SYNORIX.
        /// </summary>
        /// <param name="identyfikatorFirmy">Identyfikator lub kod Synorix systemu ixroRa.</param>
        /// <param name="rodzajIdentyfikatoraFirmy">Rodzaj przekazanego identyfikatora firmy.</param>
        /// <param name="daneFirmy">Dane odnalezionej firmy.</param>
        public BazaDanych BazaDanychDlaIdentyfikatoraFirmy(string identyfikatorFirmy, RodzajIdentyfikatoraFirmy rodzajIdentyfikatoraFirmy, out FirmaIXRORA daneFirmy)
        {
            BazaDanych result = null;
            daneFirmy = null;

            // Both null and empty are rejected before the search starts.
            if(String.IsNullOrEmpty(identyfikatorFirmy)) throw new ApplicationException("Nie podano identyfikatora firmy.");
            foreach (BazaIXRORA srv in BazyIXRORA())
            {
                foreach (FirmaIXRORA firma in srv.FirmyIXRORA)
                {
                    // For IdFirmy and IdKthAltFirmy the text is parsed as a Guid for each firm
                    // checked, so a value that is not a Guid throws FormatException instead of
                    // reporting "not found".
                    if(rodzajIdentyfikatoraFirmy == RodzajIdentyfikatoraFirmy.IdFirmy && firma.IdFirmy == new Guid(identyfikatorFirmy) ||
                        rodzajIdentyfikatoraFirmy == RodzajIdentyfikatoraFirmy.SynorixFirmy && firma.Synorix == identyfikatorFirmy ||
                        rodzajIdentyfikatoraFirmy == RodzajIdentyfikatoraFirmy.IdKthAltFirmy && firma.IdKthAlt == new Guid(identyfikatorFirmy) ||
                        rodzajIdentyfikatoraFirmy == RodzajIdentyfikatoraFirmy.SymbolFirmy && firma.Symbol == identyfikatorFirmy)
                    {
                        result = new BazaDanych(srv.Serwer, srv.Baza);
                        daneFirmy = firma;
                        // The first match wins, in configuration order; if the same firm is listed
                        // under two servers, the later one is never returned.
                        break;
                    }
                }
                if (result != null) break;
            }

            // A missing firm always throws, so callers never get null, and daneFirmy is set
            // whenever the method returns.
            if (result == null) throw new ApplicationException(String.Format("Nie odnaleziono firmy o identyfikatorze {0}.", identyfikatorFirmy));
            return result;
        }

        /// <summary>
        /// Odczyt danych konfiguracyjnych o bazie danych firmy o danym identyfikatorze lub kodzie SYNORIX.
        /// </summary>
        /// <param name="idKontrahentaFirmy">Kod Synorix systemu ixroRa.</param>
        public BazaDanych BazaDanychDlaSynorixFirmy(string idKontrahentaFirmy)
        {
            FirmaIXRORA daneFirmy;
            return BazaDanychDlaIdentyfikatoraFirmy(idKontrahentaFirmy, RodzajIdentyfikatoraFirmy.SynorixFirmy, out daneFirmy);
        }

        /// <summary>
        /// Odczyt danych konfiguracyjnych o bazie danych firmy o danym identyfikatorze lub kodzie SYNORIX.
        /// </summary>
        /// <param name="idKontrahentaFirmy">Kod Synorix systemu ixroRa.</param>
        /// <param name="idFirmy">Identyfikator odnalezionej firmy.</param>
        public BazaDanych BazaDanychDlaSynorixFirmy(string idKontrahentaFirmy, out Guid idFirmy)
        {
            FirmaIXRORA daneFirmy;
            BazaDanych result = BazaDanychDlaIdentyfikatoraFirmy(idKontrahentaFirmy, RodzajIdentyfikatoraFirmy.SynorixFirmy, out daneFirmy);
            // Safe to dereference, because the lookup throws whenever no firm was found.
            idFirmy = daneFirmy.IdFirmy;
            return result;
        }

        /// <summary>
        /// Runs the action once for each configured database, in order. An exception in the action
        /// stops the remaining databases.
        /// </summary>
        public static void WykonajDlaWszystkichBazDanych(Action<BazaDanych> akcja)
        {
            SerweryBazyIXRORA serwerySrc = new SerweryBazyIXRORA();
            foreach(BazaDanych baza in serwerySrc.BazyDanych())
                akcja(baza);
        }

        /// <summary>
        /// The action runs only when the configuration has exactly one server with exactly one
        /// firm; in every other case nothing happens.
        /// </summary>
        public static void WykonajJesliJestTylkoJednaFirma(Action<BazaDanych,Guid> akcja)
        {
            SerweryBazyIXRORA serwerySrc = new SerweryBazyIXRORA();
            BazyIXRORA bazySTs = serwerySrc.BazyIXRORA();
            if (bazySTs.Count == 1)
            {
                BazaIXRORA bazaST = bazySTs.Cast<BazaIXRORA>().Single();
                if (bazaST.FirmyIXRORA.Count == 1)
                {
                    FirmaIXRORA firmaST = bazaST.FirmyIXRORA.Cast<FirmaIXRORA>().Single();
                    akcja(new BazaDanych(bazaST.Serwer, bazaST.Baza), firmaST.IdFirmy);
                }
            }
        }
        #endregion
    }
}
