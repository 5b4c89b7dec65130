/*
 * Sets up a logged-in session for a derived object from connection and id strings.
 * KonfigurujCOMInternal first configures the application and reads the user by id to set the
 * login. It then finds the firm: the system firm when the id matches a constant, otherwise by
 * scanning the login firm list. Next it saves the firm data, reads logon data and validates the
 * login for the given page. Finally it loads the user's virtual warehouse and assigns services to
 * this object.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
	public abstract class ObiektCOM : IObiektCOM, IDisposable {
		protected abstract ISesjaBazowa Sesja { get; }
		protected IParametryAplikacji ParametryST { get { return Sesja.Parametry; }  }

		protected abstract void KonfigurujAplikacje(string login, string haslo);

		#region IDisposable implementation
		public void Dispose() {
			// Dispose(bool) is empty here, so disposing does nothing unless a derived class
			// overrides it.
			Dispose(true);
		}
		protected virtual void Dispose(bool disposing) {
		}
		#endregion IDisposable implementation
		protected void KonfigurujCOMInternal(String serwer, String baza, String login, String haslo, String stronaWWW, String idFirmy, String idUzytkownika) {
			KonfigurujAplikacje(login, haslo);

			// Both id strings must be valid GUID text, because new Guid throws FormatException
			// otherwise, before the user or the firm is read.
			Guid idFir = new Guid(idFirmy);
			BazaDanych bazaDanych = new BazaDanych(serwer, baza);

			IUzytkownicyDB uzytkownicyDB = new UzytkownicyDB(Sesja, bazaDanych);
			var uzytkownik = uzytkownicyDB.OdczytajUzytkownika(new Guid(idUzytkownika), false);
			Sesja.Parametry[Stale.UZY_LOGIN] = uzytkownik.Login;

			Firma firma = null;
			FirmyDB firmyDB = new FirmyDB(Sesja, bazaDanych);
			if(idFir == StaleST.ID_FIRMY_SYSTEM)
				firma = firmyDB.FirmaSystemowa();
			else {
				var firmy = firmyDB.WczytajListeFirmDoLogowania(false);
				for(int i = 0; i < firmy.Count; i++) {
					if(firmy[i].IdFirmy == idFir) {
						firma = firmy[i];
						break;
					}
				}
				if(firma == null) throw new ApplicationException("Nie odnaleziono firmy.");
			}
			Sesja.Parametry.ZapiszDaneZalogowanejFirmy(firma.IdFirmy, serwer, baza, firma.IdKontrahenta, firma.IdKthAlt, firma.Nazwa, firma.Adres);

			IStanKartotekiService stanKartotekiService = new StanKartotekiService(Sesja);
			stanKartotekiService.OdczytajDaneLogowanie();

			IObslugaLogowaniaDB obslugaLogowaniaDB = new ObslugaLogowaniaDB(Sesja);
			obslugaLogowaniaDB.SprawdzPoprawnoscLogowania(stronaWWW);

			IWirtualnyMagazynDB wirtualnyMagazynDB = new WirtualnyMagazynDB() { ParametryST = Sesja.Parametry };
			WirtualnyMagazyn magazyn = wirtualnyMagazynDB.WczytajWirtualnyMagazynUzytkownika();
			Sesja.Parametry.ZapiszDaneZalogowanegoWirtualnegoMagazynu(magazyn);
			PrzypiszSerwisy();
		}
		protected virtual void PrzypiszSerwisy() {
			new ServiceBuilder(Sesja).PrzypiszSerwisy(this);
		}
	}
}
