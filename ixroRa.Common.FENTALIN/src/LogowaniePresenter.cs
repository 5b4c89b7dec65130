/*
 * Handles login along three paths, checked in order. The first is a task link with a task id and a
 * firm synorix, the second is a partner portal link with all four Auth values non-blank, and the
 * third is a typed login and password. Activate clears the session and logs in at once when either
 * link form is present; otherwise the view's OnLoguj event starts Widok_OnLoguj. On success it
 * stores the login, a new session GUID and a zero counter, then loads the firms view. Any
 * exception goes to the session's error handler.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
	public sealed class LogowaniePresenter : PresenterBazowy<ILogowanieView>, ILogowaniePresenter {
		[ServiceDependency]
		public IObslugaLDAPService _ServiceObslugaLDAP { get; set; }
		[ServiceDependency]
		public IAutoryzacjaPartnerowService _ServiceAutoryzacjaPartnerow { get; set; }
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }
		[ServiceDependency]
		public IObslugaEZadanDB _ObslugaEZadanDB { get; set; }

		public override void Initialize() {
			_Widok.OnLoguj += Widok_OnLoguj;
		}
		public override void Activate() {
			base.Activate();
			_Sesja.Parametry.UsunWszystkieParametry();
			if(WywolanieZadania() || WywolaniePortalPartnera())
				_Widok.Loguj();
		}

		private bool WywolanieZadania() {
			return _Widok.IdZadania != null && !String.IsNullOrWhiteSpace(_Widok.synorixFirmy);
		}
		private bool WywolaniePortalPartnera() {
			return !String.IsNullOrWhiteSpace(_Widok.AuthLogin) && !String.IsNullOrWhiteSpace(_Widok.AuthKey) && !String.IsNullOrWhiteSpace(_Widok.AuthSalSYNORIX) && !String.IsNullOrWhiteSpace(_Widok.AuthUserSYNORIX);
		}
		private void Widok_OnLoguj(ParametryWidoku parametryWidoku) {
			try {
				_Sesja.Parametry.UsunWszystkieParametry();
				if(WywolanieZadania()) {
					EZadanie zadanie = _ObslugaEZadanDB.WczytajZadanie(_Widok.IdZadania.Value, _Widok.synorixFirmy);
					_Widok.Uzytkownik = zadanie.Login;
					_Sesja.Parametry[StaleST.E_ZADANIE] = zadanie;
				}
				else
				if(WywolaniePortalPartnera()) {
					if(_ServiceAutoryzacjaPartnerow.SprawdzPartnera(_Widok.AuthLogin, _Widok.AuthKey)) {
						// A partner that passes verification is still rejected when AuthUserType
						// is exactly "wspolpracownik", and this comparison is case-sensitive.
						if(_Widok.AuthUserType == "wspolpracownik")
							throw new ApplicationException("Potwierdzanie stanów kartotek SW jest dostępne tylko dla Partnera.");
						_Widok.Uzytkownik = _ServiceAutoryzacjaPartnerow.LoginPartnera(_Widok.AuthLogin, _Widok.AuthUserSYNORIX);
						_Sesja.Parametry[StaleST.AUTH_SAL_SYNORIX] = _Widok.AuthSalSYNORIX.Trim();
						_Sesja.Parametry[StaleST.AUTH_USER_SYNORIX] = _Widok.AuthUserSYNORIX.Trim();
					} else
						throw new ApplicationException(String.Format("Użytkownik {0} nie jest zalogowany w Portalu Partnera.", _Widok.AuthLogin));
				} else {
					// On the typed-login path the login is trimmed before the checks, so a login
					// of only spaces fails as missing. Special logins are compared by MD5 hash
					// with the configured password, and every other login goes through LDAP.
					_Widok.Uzytkownik = _Widok.Uzytkownik.Trim();
					if(String.IsNullOrEmpty(_Widok.Uzytkownik))
						throw new ApplicationException("Nie podano loginu.");
					if(Uzytkownik.Sadmin(_Widok.Uzytkownik)) throw new ApplicationException("Zalogowanie jako SADMIN nie jest możliwe.");
					if(Uzytkownik.LoginSpecjalny(_Widok.Uzytkownik)) {
						if(UzytkiStr.HasloMD5(_Widok.Haslo) != _ServiceKonfigST.Haslo(_Widok.Uzytkownik)) throw new ApplicationException("Niepoprawne hasło.");
					} else {
						string uwagi;
						if(!_ServiceObslugaLDAP.SprawdzHasloLDAP(_Widok.Uzytkownik, _Widok.Haslo, out uwagi)) {
							// An LDAP failure reports the service's note when there is one. On
							// success a non-empty note is shown as a warning and login continues.
							throw new ApplicationException(String.IsNullOrEmpty(uwagi) ? "Zalogowanie nie jest możliwe." : uwagi);
						} else if(uwagi != String.Empty)
							_MessageBoxService.Ostrzezenie(uwagi);
					}
				}
				_Sesja.Parametry[Stale.UZY_LOGIN] = _Widok.Uzytkownik;
				_Sesja.Parametry[Stale.GUID_SESJI] = Guid.NewGuid();
				_Sesja.Parametry[Stale.LICZNIK_SESJI] = 0;
				_Widok.UstawieniaPoZalogowaniu();
				// When a context change is requested, a flag parameter is added before the firms
				// view loads.
				if(_Widok.ZmienKontekst) parametryWidoku.Add(new ParametrWidoku() { Nazwa = StaleST.PARAM_ZMIEN_KONTEKST, Wartosc = "T" });
				ViewManager.Load<IFirmyView>(parametryWidoku);
			} catch(Exception ex) {
				_Sesja.ObslugaBledu.ObsluzBlad(ex);
			}
		}
	}
}
