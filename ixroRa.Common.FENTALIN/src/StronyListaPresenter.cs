/*
 * Lists main pages for the user to choose from and prepares the session for the chosen one. Run
 * resets per-page session entries and logs an operation only for a new session. On first display
 * it fills the list and preselects either the page matching the return address or the first page.
 * Choosing a page stores its address, checks the version and the login for it, and loads the
 * user's virtual warehouse. It then saves a menu of all pages before moving to the main form.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {
	public sealed class StronyListaPresenter : PresenterBazowy<IStronyListaView>, IStronyListaPresenter {
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }

		[ServiceDependency]
		public IStanKartotekiService _ServiceStanKartoteki { get; set; }

		[ServiceDependency]
		public IStronyGlowneIxroRaDB _StronyGlowneIxroRaDB { get; set; }

		[ServiceDependency]
		public IObslugaLogowaniaDB _ObslugaLogowaniaDB { get; set; }

		[ServiceDependency]
		public IUzytkownicyDB _UzytkownicyDB { get; set; }

		[ServiceDependency]
		public IWirtualnyMagazynDB _WirtualnyMagazynDB { get; set; }

		public override void Initialize() {
			_Widok.OnWybranoStrone += Widok_OnWybranoStrone;
		}
		public override void Run() {
			base.Run();
			// This must be read before the removals below, because ID_KTH_ALT_UZYTKOWNIKA is one
			// of the entries they clear.
			var nowaSesja = !_Sesja.Parametry.IstniejeParametr(Stale.ID_KTH_ALT_UZYTKOWNIKA);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_UZYTKOWNIKA);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_UZYTKOWNIKA_ST);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ADRES_STRONY_GLOWNEJ);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.MENU_STRONY_GLOWNEJ);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_KTH_ALT_UZYTKOWNIKA);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_WIRTUALNEGO_MAGAZYNU);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.WM_NAZWA_MAGAZYNU);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ID_DOKUMENTU_INWENT_ROOT);
			_Sesja.Parametry.UsunParametrJesliIstnieje(Stale.ROK_FIRMA);
			_ServiceStanKartoteki.OdczytajDaneLogowanie();
			if(nowaSesja) _StronyGlowneIxroRaDB.LogOperacjiDodaj();
			// The list is filled only when the view has no pages yet, so repeated Run calls do not
			// duplicate it.
			if(_Widok.IloscStron == 0) {
				List<StronaGlownaIXRORA> listaStron = _StronyGlowneIxroRaDB.WczytajStronyGlowneIXRORA();
				List<PolecenieEventArgs> argumenty = new List<PolecenieEventArgs>();
				foreach(StronaGlownaIXRORA stronaGlownaIXRORA in listaStron)
					argumenty.Add(new PolecenieEventArgs(Stale.STR_BROWSE, stronaGlownaIXRORA.Nazwa, stronaGlownaIXRORA.Strona));
				_Widok.WyswietlStrony(argumenty);
				var adres = _Widok.PobierzAdresPowrotuDoFormatki();
				if(adres != null) {
					// WybierzStrone is called for each entry that matches the return address, and
					// with no match no page is selected.
					for(int i = 0; i < argumenty.Count; i++) {
						if((String)argumenty[i].Argument == adres) _Widok.WybierzStrone(i);
					}
				} else
					if(_Widok.IloscStron >= 1) _Widok.WybierzStrone(0);
			}
		}
		private void Widok_OnWybranoStrone(PolecenieEventArgs e) {
			_Sesja.Parametry[Stale.ADRES_STRONY_GLOWNEJ] = (String)e.Argument;
			String login = (String)_Sesja.Parametry[Stale.UZY_LOGIN];
			_ObslugaLogowaniaDB.SprawdzWersje();
			_ObslugaLogowaniaDB.SprawdzPoprawnoscLogowania((string)e.Argument);
			WirtualnyMagazyn magazyn = _WirtualnyMagazynDB.WczytajWirtualnyMagazynUzytkownika();
			_Sesja.Parametry.ZapiszDaneZalogowanegoWirtualnegoMagazynu(magazyn);
			List<PolecenieEventArgs> argumenty = new List<PolecenieEventArgs>();
			// The menu is rebuilt from the view rather than from the list built in Run, with an
			// empty command and a return address for each page.
			for(int i = 0; i < _Widok.IloscStron; i++)
				argumenty.Add(new PolecenieEventArgs(String.Empty, _Widok.StronaOpis(i), _Widok.UtworzAdresPowrotuDoFormatki(i)));
			_Sesja.Parametry[Stale.MENU_STRONY_GLOWNEJ] = argumenty;
			_Widok.PrzejdzDoFormatkiGlownej();
		}
	}
}
