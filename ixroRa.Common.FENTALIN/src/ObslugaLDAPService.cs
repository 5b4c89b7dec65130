/*
 * Checks passwords and reads subordinates through the LDAP web service. SprawdzHasloLDAP either
 * returns true or throws, and its out note carries a password-expiry warning for the caller to
 * show. In test mode no web service is called. If the firm callback runs, a test login is
 * performed; otherwise the MD5 of the password must match the configured test hash.
 */
using System;
using System.Xml.Serialization;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.FENTALIN.ikpWebService;

namespace ixroRa.Common.FENTALIN {
	public sealed class ObslugaLDAPService : ServiceBazowy, IObslugaLDAPService {
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }

		[ServiceDependency]
		public IObslugaLogowaniaDB _ObslugaLogowaniaDB { get; set; }

		public ObslugaLDAPService(ISesjaBazowa sesja) : base(sesja) { 
		}
		public bool SprawdzHasloLDAP(string login, string haslo, out string uwaga) {
			uwaga = String.Empty;
			if(_Sesja.Konfiguracja.TestLDAP()) {
				var jednaFirma = false;
				// The flag records whether the callback ran, and when it did, the hash check below
				// is skipped.
				SerweryBazyIXRORA.WykonajJesliJestTylkoJednaFirma((bazaDanych, idFirmy) => {
					jednaFirma = true;
					_ObslugaLogowaniaDB.LogowanieTestowe(bazaDanych, idFirmy, login, haslo, true);
				});
				if(!jednaFirma && UzytkiStr.HasloMD5(haslo) != _Sesja.Konfiguracja.HasloTestLDAP()) throw new ApplicationException("Niepoprawne hasło.");
				return true;
			} else {
				using(LDAPWebService ikpLDAPWebSrv = new LDAPWebService()) {
					ikpLDAPWebSrv.Url = _ServiceKonfigST.LDAPWebService();
					var wynik = ObslugaXml.XmlDoObiekt<LiczbaDniDoWygasnieciaHasla_WynikZapytania>(
						ikpLDAPWebSrv.LiczbaDniDoWygasnieciaHasla(_ServiceKonfigST.LDAPServerIP(), login, haslo),
						(XmlSerializer)null
					);
					string komunikat = wynik.Komunikat;
					int liczbaDniWaznosciHasla = wynik.LiczbaDniWaznosciHasla;
					bool nieograniczoneHaslo = wynik.NieograniczoneHaslo;
					// An empty message means the service accepted the password. Non-expiring
					// passwords skip the day checks. Otherwise 0 or fewer days throws, and, for
					// example, 5 days against a threshold of 7 sets the warning note while still
					// returning true.
					if(String.IsNullOrEmpty(komunikat)) {
						if(!nieograniczoneHaslo) {
							if(liczbaDniWaznosciHasla <= 0)
								throw new ApplicationException(String.Format("Hasło wygasło. Hasło można zmienić logując się na stronę <a href=\"{0}\" TARGET=\"_blank\">{0}</a>", _Sesja.Konfiguracja.LDAPStronaDoZmianyHasla()));
							if(liczbaDniWaznosciHasla <= _ServiceKonfigST.LDAPIloscDniInfoKoniecAktywnosci())
								uwaga = String.Format("Hasło będzie aktywne jeszcze przez {0} dni. Hasło należy zmienić logując się na stronę: {1}.", liczbaDniWaznosciHasla, _Sesja.Konfiguracja.LDAPStronaDoZmianyHasla());
						}
						return true;
					} else throw new ApplicationException(komunikat);
				}
			}
		}
		public string OdczytajPodwladnych(BazaDanych bazaDanych, Firma firma) {
			string dane;
			using(LDAPWebService ikpLDAPWebSrv = new LDAPWebService()) {
				ikpLDAPWebSrv.Url = _ServiceKonfigST.LDAPWebService();
				string komunikat;
				// Any non-zero result code throws with the service's message. On zero the out data
				// string is returned as received.
				if(ikpLDAPWebSrv.PodwladniPracownikaStanowiska(
					_ServiceKonfigST.IdProgramuSYNORIX(bazaDanych).ToString(),
					_ServiceKonfigST.LDAPWebServiceHaslo(bazaDanych),
					firma.IdKthAlt.ToString(),
					base.ParametryST.LoginUzytkownika,
					out dane,
					out komunikat
					) != 0) throw new ApplicationException(komunikat);
			}
			return dane;
		}
		public string OdczytajPodwladnych() {
			// Returns null without calling the service for a Windows service session or the admin
			// user. Unlike the overload above, it uses the current session's firm instead of a
			// given database and firm.
			if(_Sesja.Typ() == TypSesji.WinService || base.ParametryST.IdUzytkownika == StaleST.ID_UZYTKOWNIKA_ADMIN) return null;
			string dane;
			using(LDAPWebService ikpLDAPWebSrv = new LDAPWebService()) {
				ikpLDAPWebSrv.Url = _ServiceKonfigST.LDAPWebServiceUrl();
				string komunikat;
				if (ikpLDAPWebSrv.PodwladniPracownikaStanowiskaBezPrawAplikacji(
					_ServiceKonfigST.IdProgramuSYNORIX().ToString(),
					_ServiceKonfigST.LDAPWebServiceHaslo(),
					base.ParametryST.IdKthAltFirmy.ToString(),
					base.ParametryST.LoginUzytkownika,
					out dane,
					out komunikat
					) != 0) throw new ApplicationException(komunikat);
			}
			return dane;
		}
	}
}
