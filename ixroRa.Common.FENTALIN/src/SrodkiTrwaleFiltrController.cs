/*
 * Sits between the fixed-asset filter presenter and the fixed-asset list. The filter presenter's
 * "show" event comes in here and gets the values of the lookups: location, asset user, code and
 * code kind. The request is checked and then raised again as this controller's own
 * OnWyswietlSrodkiTrwale. When the code kind changes, the code lookup reloads. Activate fills the
 * code lookup on first use.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class SrodkiTrwaleFiltrController : ControllerBazowy, ISrodkiTrwaleFiltrController
	{
		[PresenterDependency]
		public ISrodkiTrwaleFiltrPresenter _PresenterSrodkiTrwaleFiltr
		{
			get;
			set;
		}

		[PresenterDependency]
		public ISKodowLookupPresenter _PresenterSKodowLookup
		{
			get;
			set;
		}

		[PresenterDependency]
		public ISKodowRodzajPresenter _PresenterSKodowRodzaj
		{
			get;
			set;
		}

		[ControllerDependency(typeof(UzytkownicySTLookupController))]
		public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup
		{
			get;
			set;
		}

		[ControllerDependency]
		public IOrganizacjeLookupController _ControllerOrganizacjeLookup
		{
			get;
			set;
		}

		private event Action<SrodkiTrwaleFiltrEventArgs> _OnWyswietlSrodkiTrwale;

		event Action<SrodkiTrwaleFiltrEventArgs> ISrodkiTrwaleFiltrController.OnWyswietlSrodkiTrwale
		{
			add
			{
				_OnWyswietlSrodkiTrwale += value;
			}
			remove
			{
				_OnWyswietlSrodkiTrwale -= value;
			}
		}

		/// <summary>
		/// A change of code kind reloads the code lookup, using the current flags for fixed-asset
		/// codes and purchase codes in use.
		/// </summary>
		public override void Initialize()
		{
			_PresenterSrodkiTrwaleFiltr.OnWyswietlSrodkiTrwale += PresenterSrodkiTrwaleFiltr_OnWyswietlSrodkiTrwale;
			_PresenterSKodowRodzaj.OnRodzajKoduZmiana += delegate
			{
				_PresenterSKodowLookup.WyswietlSKodow(_PresenterSKodowRodzaj.UzywaneST, _PresenterSKodowRodzaj.UzywaneZT, false);
			};
			// Limits the asset-user lookup to users offered under the warehouse-right check.
			_ControllerUzytkownicySTLookup.DostepniUzytkownicyST = DostepniUzytkownicyST.SprawdzeniePrawaWM;
		}

		public override void Activate()
		{
			base.Activate();
			// A null Kod means the code lookup has not been filled yet. Once a code is chosen,
			// reactivation keeps it.
			if (_PresenterSKodowLookup.Kod == null)
			{
				_PresenterSKodowLookup.WyswietlSKodow(_PresenterSKodowRodzaj.UzywaneST, _PresenterSKodowRodzaj.UzywaneZT, false);
			}
		}

		/// <summary>
		/// Clears the asset-user choice in its own controller first, then clears the text filters
		/// in the presenter.
		/// </summary>
		void ISrodkiTrwaleFiltrController.WyczyscFiltryListySrodkowTrwalych()
		{
			_ControllerUzytkownicySTLookup.UsunWyborUzytkownikaST();
			_PresenterSrodkiTrwaleFiltr.WyczyscFiltryListySrodkowTrwalych();
		}

		private void PresenterSrodkiTrwaleFiltr_OnWyswietlSrodkiTrwale(SrodkiTrwaleFiltrEventArgs e)
		{
			// When no one listens, the request is dropped without any validation.
			if (_OnWyswietlSrodkiTrwale != null)
			{
				// True when a single code number or a non-empty list of code numbers was entered.
				bool flag = !string.IsNullOrEmpty(e.NumerKodu) || e.NumeryKodow?.Length > 0;
				// A code number needs a chosen code kind. The "none" lookup Id means no kind was
				// picked, so the search is stopped with a warning dialog.
				if (flag && _PresenterSKodowLookup.Kod.IdKodu == StaleST.ID_BRAK_LOOKUP)
				{
					throw new Wyjatek("Nie wybrano rodzaju kodu.", TypOknaDialogowego.Ostrzezenie);
				}
				e.IdOrganizacjiLok = _ControllerOrganizacjeLookup.IdOrganizacji;
				e.IdUzytkownikaST = _ControllerUzytkownicySTLookup.IdUzytkownikaST;
				e.IdKodu = _PresenterSKodowLookup.Kod.IdKodu;
				e.RodzajKodu = _PresenterSKodowRodzaj.RodzajKodu;
				// Resets the cached total so that the list presenter counts again for the new
				// filter.
				e.IloscWszystkichST = null;
				// In a web site session for this company, a search with no inventory number,
				// code, location or user is refused to keep the result from growing too large. The
				// name filter alone does not count.
				if (!flag && e.NumerInwentarzowy.Length == 0 && !e.IdOrganizacjiLok.HasValue && !e.IdUzytkownikaST.HasValue && _Sesja.Parametry.IdFirmy == StaleST.ID_FIRMY_KSA && _Sesja.Typ() == TypSesji.WebSite)
				{
					throw new Wyjatek("Nie ustawiono opcji filtrowania. Ilość środków trwałych do wyświetlenia może być bardzo duża. Wymagane jest podanie numeru inwentarzowego, kodu, lokalizacji lub użytkownika ST.", TypOknaDialogowego.Ostrzezenie);
				}
				_OnWyswietlSrodkiTrwale(e);
			}
		}
	}
}
