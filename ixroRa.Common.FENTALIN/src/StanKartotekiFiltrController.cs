/*
 * Wires the user ST, organization, code, code-kind, element-type and element-group lookups to the
 * filter presenter, and turns each filter request into a fully filled StanKartotekiFiltrEventArgs
 * raised on its own OnWyswietlStanKartoteki event. Initialize subscribes to the children's events.
 * Run preselects a subordinate from a session EZadaniePrzegladStanuKartoteki task or, for a
 * disposer, the user's location. Activate loads codes when none is chosen. A filter request gets
 * its user ids according to logged-in or subordinate mode, plus organization, code, type and
 * group, before being forwarded. Commands 066 and 067 forward null instead, and command 065's
 * availability follows the selected ST user.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Extensions;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Kontroler filtru stanu środków trwałych
	/// </summary>
	public sealed class StanKartotekiFiltrController : ControllerBazowy, IStanKartotekiFiltrController
	{
		/// <summary>
		/// Presenter filtru stanu kartoteki.
		/// </summary>
		[PresenterDependency]
		public IStanKartotekiFiltrPresenter _PresenterStanKartotekiFiltr { get; set; }

		/// <summary>
		/// Kontroler wyboru użytkownika ST.
		/// </summary>
		[ControllerDependency(typeof(UzytkownicySTLookupController))]
		public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }

		/// <summary>
		/// Kontroler wyboru organizacji.
		/// </summary>
		[ControllerDependency]
		public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

		/// <summary>
		/// Presenter wyboru kodu.
		/// </summary>
		[PresenterDependency]
		public ISKodowLookupPresenter _PresenterSKodowLookup { get; set; }

		/// <summary>
		/// Presenter rodzaju kodu.
		/// </summary>
		[PresenterDependency]
		public ISKodowRodzajPresenter _PresenterSKodowRodzaj { get; set; }

		/// <summary>
		/// Presenter wyboru typu elementów.
		/// </summary>
		[PresenterDependency]
		public ITypyElementowLookupPresenter _PresenterTypyElementowLookup { get; set; }

		/// <summary>
		/// Presenter wyboru grupy elementów.
		/// </summary>
		[PresenterDependency]
		public IGrupyElementowLookupPresenter _PresenterGrupyElementowLookup { get; set; }

		/// <summary>
		/// Usługa obsługi organizacji.
		/// </summary>
		[ServiceDependency]
		public IOrganizacjeDB _OrganizacjeDB { get; set; }

		/// <summary>
		/// Usługa obsługi użytkowników.
		/// </summary>
		[ServiceDependency]
		public IUzytkownicyDB _UzytkownicyDB { get; set; }

		/// <summary>
		/// Usługa obsługi użytkowników ST.
		/// </summary>
		[ServiceDependency]
		public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

		#region implementacja IControllerBazowy

		/// <summary>
		/// Wykonaj tą metodę by zainicjować ten obiekt.
		/// </summary>
		public override void Initialize()
		{
			// Limits the user lookup to subordinates before its selection event is subscribed.
			_ControllerUzytkownicySTLookup.DostepniUzytkownicyST = DostepniUzytkownicyST.Podwladni;
			_ControllerUzytkownicySTLookup.OnWybranoUzytkownikaST += ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST;
			_PresenterTypyElementowLookup.OnWybranoTypElementow += PresenterTypyElementowLookup_OnWybranoTypElementow;
			_PresenterStanKartotekiFiltr.OnWyswietlStanKartoteki += PresenterStanKartotekiFiltr_OnWyswietlStanKartoteki;
			// On each change of code kind the code list is reloaded with the kind presenter's ST
			// and ZT usage flags, the same call Activate makes.
			_PresenterSKodowRodzaj.OnRodzajKoduZmiana += delegate
			{
				_PresenterSKodowLookup.WyswietlSKodow(_PresenterSKodowRodzaj.UzywaneST, _PresenterSKodowRodzaj.UzywaneZT, false);
			};
		}

		/// <summary>
		/// Inicjalizacja polegająca na wykonaniu akcji, które należy podjąć po zainicjowaniu tego obiektu lub przywróceniu,
		/// gdy chcemy by komponent wystawił swoją zawartość.
		/// </summary>
		public override void Run()
		{
			base.Run();

			// Stays null unless a session task names a subordinate; its value then decides below
			// whether the logged-in user's location is preselected.
			Guid? idKthAlt = null;

			var ezadanie = ((EZadanie)_Sesja.Parametry[StaleST.E_ZADANIE, null]);
			// The type check also rules out a null task, so any other kind of task leaves the
			// defaults untouched.
			if (ezadanie != null && ezadanie is EZadaniePrzegladStanuKartoteki)
			{
				// When the task yields a subordinate id, the lookup, the logged-in/subordinate
				// switch and the organization are set together, so the first display filters by
				// that subordinate and by no location.
				idKthAlt = ((EZadaniePrzegladStanuKartoteki)ezadanie).IdKthAltPodwladnego();
				if (idKthAlt != null)
				{
					_ControllerUzytkownicySTLookup.IdKthAlt = idKthAlt;
					_PresenterStanKartotekiFiltr.FiltrUzytkZalogowanyPodlegly = EnumFiltrUzytkZalogowanyPodlegly.UzytkPodlegly;
					_ControllerOrganizacjeLookup.Organizacja = null;
				}
			}

			// Only when no subordinate was preselected, a user ST id is present in the session
			// (not DBNull) and that user is a disposer is the organization lookup set to the
			// user's location.
			if (idKthAlt == null && ((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value && _UzytkownicyStDB.DysponentST((Guid)((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA_ST]))
			{
				_ControllerOrganizacjeLookup.Organizacja = _OrganizacjeDB.LokalizacjaUzytkownikaST((Guid)((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA_ST]);
			}
		}

		#region _PresenterSKodowLookup

		/// <summary>
		/// Aktywacja kontrolera.
		/// </summary>
		public override void Activate()
		{
			base.Activate();
			// Codes are loaded only while none is selected, so an earlier code choice survives
			// reactivation.
			if (_PresenterSKodowLookup.Kod == null)
			{
				_PresenterSKodowLookup.WyswietlSKodow(_PresenterSKodowRodzaj.UzywaneST, _PresenterSKodowRodzaj.UzywaneZT, false);
			}
		}
		#endregion

		#endregion

		#region implementacja IStanKartotekiFiltrController

		/// <summary>
		/// Backing delegate for the explicit interface event; its handlers receive args after this
		/// controller has filled in the ids.
		/// </summary>
		private event Action<StanKartotekiFiltrEventArgs> _OnWyswietlStanKartoteki;
		/// <summary>
		/// Próba wyświetlenia stanu kartoteki dla zadanych parametrów.
		/// </summary>
		event Action<StanKartotekiFiltrEventArgs> IStanKartotekiFiltrController.OnWyswietlStanKartoteki
		{
			add { _OnWyswietlStanKartoteki += value; }
			remove { _OnWyswietlStanKartoteki -= value; }
		}

		/// <summary>
		/// Appends bracketed names to the filter presenter's text, e.g. "[nazwa: X]" plus
		/// organization Org and type T gives "[nazwa: X][Org][T]"; an empty type or group Guid and
		/// the system group StaleST.ID_S_GRUPY_ELEMENTOW_SYSTEM add nothing.
		/// </summary>
		string IStanKartotekiFiltrController.OpisFiltrow
		{
			get
			{
				string opis = _PresenterStanKartotekiFiltr.OpisFiltrow;
				if (_ControllerOrganizacjeLookup.IdOrganizacji.HasValue)
				{
					opis += string.Format("[{0}]", _ControllerOrganizacjeLookup.NazwaOrganizacji);
				}
				if (_PresenterTypyElementowLookup.IdSTypuElementu != Guid.Empty)
				{
					opis += string.Format("[{0}]", _PresenterTypyElementowLookup.NazwaTypuElementu);
				}
				if (_PresenterGrupyElementowLookup.IdSGrupyElementow != Guid.Empty && _PresenterGrupyElementowLookup.IdSGrupyElementow != StaleST.ID_S_GRUPY_ELEMENTOW_SYSTEM)
				{
					opis += string.Format("[{0}]", _PresenterGrupyElementowLookup.NazwaGrupyElementow);
				}
				return opis;
			}
		}
		#endregion

		#region Delegowane akcje dla zdarzeń obserwowanych komponentów składowych
		#region _PresenterUzytkownicyLookup

		/// <summary>
		/// A chosen ST user switches the filter to subordinate mode, clears the organization and
		/// displays at once through the 067 handler; clearing the choice only updates whether 065
		/// is enabled.
		/// </summary>
		private void ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST()
		{
			if (_ControllerUzytkownicySTLookup.IdUzytkownikaST != null)
			{
				_PresenterStanKartotekiFiltr.FiltrUzytkZalogowanyPodlegly = EnumFiltrUzytkZalogowanyPodlegly.UzytkPodlegly;
				_ControllerOrganizacjeLookup.Organizacja = null;
				PolecenieStanKartotekiUzytkPodlegly_OnWykonaj();
			}
			else
			{
				UstawDostepnoscPoleceniaStanKartotekiWyswietlDlaUzytkST();
			}
		}
		#endregion
		#region _PresenterStanKartotekiFiltr

		/// <summary>
		/// Uzupełnia parametry filtru o wybranego użytkownika, organizację, kod, typ i grupę elementów i przekazuje je dalej.
		/// </summary>
		private void PresenterStanKartotekiFiltr_OnWyswietlStanKartoteki(StanKartotekiFiltrEventArgs e)
		{
			if (_OnWyswietlStanKartoteki != null)
			{
				// Once a real filter request arrives, the session task is removed, so a later Run
				// no longer reapplies its subordinate.
				EZadanie ezadanie = (EZadanie)_Sesja.Parametry[StaleST.E_ZADANIE, null];
				if (ezadanie != null && ezadanie is EZadaniePrzegladStanuKartoteki) _Sesja.Parametry.UsunParametr(StaleST.E_ZADANIE);

				((IObiektCtrlPres)_ControllerUzytkownicySTLookup).Activate(new TrybLookupEventArgs(EnumTrybLookup.Down));
				// Logged-in mode takes both user ids from the session parameters, each becoming
				// null when its parameter is DBNull.
				if (_PresenterStanKartotekiFiltr.FiltrUzytkZalogowanyPodlegly == EnumFiltrUzytkZalogowanyPodlegly.UzytkZalogowany)
				{
					e.IdUzytkownikaST = ((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value ? (Guid?)((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA_ST] : null;
					e.IdUzytkownika = ((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA] != DBNull.Value ? (Guid?)((IParametryAplikacji)_Sesja.Parametry)[Stale.ID_UZYTKOWNIKA] : null;
				}
				else if (_PresenterStanKartotekiFiltr.FiltrUzytkZalogowanyPodlegly == EnumFiltrUzytkZalogowanyPodlegly.UzytkPodlegly)
				{
					// Subordinate mode needs a KthAlt id from the lookup; without one the request
					// ends with an ApplicationException and nothing is forwarded.
					if (_ControllerUzytkownicySTLookup.IdKthAlt == null)
					{
						throw new ApplicationException("Nie wybrano podległego użytkownika.");
					}

					// The user record is read by KthAlt id only to get IdUzytkownika; if none is
					// found that id stays null, while IdUzytkownikaST still comes from the lookup.
					Uzytkownik u = _UzytkownicyDB.OdczytajUzytkownika(_ControllerUzytkownicySTLookup.IdKthAlt.Value, true);
					e.IdUzytkownikaST = _ControllerUzytkownicySTLookup.IdUzytkownikaST;
					e.IdUzytkownika = u != null ? (Guid?)u.IdUzytkownika : null;
				}
				else
				{
					// Any other mode value is rejected the same way.
					throw new ApplicationException("Nieobsługiwany rodzaj filtru.");
				}

				e.IdOrganizacjiLok = _ControllerOrganizacjeLookup.IdOrganizacji;
				// Precondition: the code lookup must hold a Kod when a request arrives, as its
				// IdKodu is read directly.
				e.IdKodu = _PresenterSKodowLookup.Kod.IdKodu;
				e.IdSTypuElementu = _PresenterTypyElementowLookup.IdSTypuElementu;
				e.IdSGrupyElementow = _PresenterGrupyElementowLookup.IdSGrupyElementow;

				// Forwards the same args object, now carrying the ids the filter presenter does
				// not set.
				_OnWyswietlStanKartoteki(e);
			}
		}
		#endregion
		#region obsługa poleceń

		/// <summary>
		/// Wyświetla stan kartoteki dla zalogowanego użytkownika na podstawie powiązanego z nim użytkownika ST.
		/// </summary>
		[Command("066", typeof(IStanKartotekiFiltrPresenter))]
		private void PolecenieStanKartotekiUzytkZalogowany_OnWykonaj()
		{
			// Re-enables 065 outright, since logged-in mode does not need a subordinate choice.
			_PresenterStanKartotekiFiltr.Polecenie("065").Enabled = true;
			((IObiektCtrlPres)_ControllerUzytkownicySTLookup).Activate(new TrybLookupEventArgs(EnumTrybLookup.Down));
			// Forwards null instead of filter args, so listeners must accept a null argument.
			if (_OnWyswietlStanKartoteki != null) _OnWyswietlStanKartoteki(null);
		}

		/// <summary>
		/// Wyświetla stan kartoteki dla wybranego użytkownika podległego.
		/// </summary>
		[Command("067", typeof(IStanKartotekiFiltrPresenter))]
		private void PolecenieStanKartotekiUzytkPodlegly_OnWykonaj()
		{
			UstawDostepnoscPoleceniaStanKartotekiWyswietlDlaUzytkST();
			if (_OnWyswietlStanKartoteki != null) _OnWyswietlStanKartoteki(null);
		}

		/// <summary>
		/// Ustawia dostępność polecenia wyświetlenia stanu kartoteki w zależności od wybranego użytkownika ST.
		/// </summary>
		private void UstawDostepnoscPoleceniaStanKartotekiWyswietlDlaUzytkST()
		{
			// 065 is enabled exactly when an ST user is selected in the lookup.
			_PresenterStanKartotekiFiltr.Polecenie("065").Enabled = _ControllerUzytkownicySTLookup.IdUzytkownikaST != null;
		}
		#endregion
		#region _PresenterTypyElementowLookup

		/// <summary>
		/// Filtruj grupy elementów.
		/// </summary>
		private void PresenterTypyElementowLookup_OnWybranoTypElementow(Guid idSTypuElementu)
		{
			// Narrows the group lookup to groups of the chosen element type.
			_PresenterGrupyElementowLookup.WyswietlGrupyElementow(idSTypuElementu);
		}
		#endregion
		#endregion
	}
}
