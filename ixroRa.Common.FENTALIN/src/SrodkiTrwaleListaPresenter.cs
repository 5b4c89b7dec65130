/*
 * Serves a paged list of fixed assets and their elements to the view. WyswietlListeSrodkowTrwalych
 * saves the filter arguments in the view state under Id, and every later callback from the view
 * reads them back from there. These callbacks cover the page query, the count, the element rows,
 * and the rules for selection and code highlighting. That call must come first, because the
 * handlers cast the stored value without checking it.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
	public sealed class SrodkiTrwaleListaPresenter : PresenterBazowy<ISrodkiTrwaleListaView>, ISrodkiTrwaleListaPresenter
	{
		[ServiceDependency]
		public ISrodkiTrwaleDB _SrodkiTrwaleDB
		{
			get;
			set;
		}

		[ServiceDependency]
		public IElementySTDB _ElementySTDB
		{
			get;
			set;
		}

		public event Action<int> OnWyswietlListeSrodkowTrwalych;

		/// <summary>
		/// Passes subscriptions straight through to the view's event. The presenter keeps no
		/// handler list of its own.
		/// </summary>
		public event Action<int> OnWyborST
		{
			add
			{
				_Widok.OnWyborST += value;
			}
			remove
			{
				_Widok.OnWyborST -= value;
			}
		}

		List<SrodekTrwaly> ISrodkiTrwaleListaPresenter.WybraneST
		{
			get
			{
				// Returns a new list, so changes made by the caller do not touch the view's
				// collection.
				return new List<SrodekTrwaly>(_Widok.WybraneST);
			}
		}

		/// <summary>
		/// Goes through every asset i and each of its element rows j and collects only the ticked
		/// elements. When nothing is ticked, the result is an empty collection.
		/// </summary>
		ElementyST ISrodkiTrwaleListaPresenter.WybraneElementyST
		{
			get
			{
				ElementyST elementyST = new ElementyST();
				for (int i = 0; i < _Widok.IloscST(); i++)
				{
					for (int j = 0; j < _Widok.IloscElementowST(i); j++)
					{
						if (_Widok.ElementSTWybrany(i, j))
						{
							elementyST.Add(_Widok.ElementST(i, j));
						}
					}
				}
				return elementyST;
			}
		}

		public override void Initialize()
		{
			_Widok.OnStronicowaneZrodloDanychSelect += Widok_OnWyswietlListeSrodkowTrwalych;
			_Widok.OnStronicowaneZrodloDanychSelectCount += Widok_OnWyswietlListeSrodkowTrwalychCount;
			_Widok.OnWyswietlListeElementowST += Widok_OnWyswietlListeElementowST;
			_Widok.OnWyswietlWyborST += Widok_OnWyswietlWyborST;
			_Widok.OnDostepnyWyborElementuST += Widok_OnDostepnyWyborElementuST;
			_Widok.OnZaznaczElementST += Widok_OnZaznaczElementST;
			_Widok.OnWyswietlDodawanieKodowElementuST += Widok_OnWyswietlDodawanieKodowElementuST;
			// Both code kinds go to one check, which is told whether the code is an asset code or
			// an element (purchase) code.
			_Widok.OnZaznaczKodSrodka += (KodSrodka kod) => Widok_OnZaznaczKod(kod, EnumSKodowLookupRodzajKodu.sklKodST);
			_Widok.OnZaznaczKodZakupu += (KodZakupu kod) => Widok_OnZaznaczKod(kod, EnumSKodowLookupRodzajKodu.sklKodElementuST);
		}

		void ISrodkiTrwaleListaPresenter.WyswietlListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e)
		{
			// This stored filter is the shared state that every view callback below reads back.
			_Widok.StanWidoku[Id] = e;
			_Widok.WyswietlListeSrodkowTrwalych(e);
		}

		void ISrodkiTrwaleListaPresenter.KonfigurujWyborSrodkowTrwalych(bool wyborST)
		{
			_Widok.KonfigurujWyborSrodkowTrwalych(wyborST);
		}

		void ISrodkiTrwaleListaPresenter.KonfigurujWyborElementowST(bool wyborElementowST)
		{
			_Widok.KonfigurujWyborElementowST(wyborElementowST);
		}

		/// <summary>
		/// Called by the paged data source. When the total is known, the last page is cut to the
		/// rows that remain. For example, with a total of 45, start 40 and a page size of 20, 40+20
		/// &gt; 45, so 45-40 = 5 rows are asked for. When the total is unknown, the full page size
		/// is used.
		/// </summary>
		private SrodkiTrwale Widok_OnWyswietlListeSrodkowTrwalych(int startRowIndex, int maximumRows)
		{
			SrodkiTrwaleFiltrEventArgs srodkiTrwaleFiltrEventArgs = (SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id];
			int num = srodkiTrwaleFiltrEventArgs.IloscWszystkichST.HasValue ? (startRowIndex + maximumRows > srodkiTrwaleFiltrEventArgs.IloscWszystkichST) ? (srodkiTrwaleFiltrEventArgs.IloscWszystkichST.Value - startRowIndex) : maximumRows : maximumRows;
			SrodkiTrwale srodkiTrwale = _SrodkiTrwaleDB.WczytajListeSrodkowTrwalych(srodkiTrwaleFiltrEventArgs, true, startRowIndex, num);
			// Elements are loaded for the whole page in one call, but only in a web site
			// session.
			if (srodkiTrwaleFiltrEventArgs.AutoWyswietlElementyST && _Sesja.Typ() == TypSesji.WebSite)
			{
				ElementyST elementyST = WczytajListeElementowST(null, srodkiTrwale, srodkiTrwaleFiltrEventArgs);
				srodkiTrwale.PrzypiszElementyST(elementyST);
			}
			// Listeners get the number of rows on this page, not the overall total.
			OnWyswietlListeSrodkowTrwalych?.Invoke(srodkiTrwale.Count);
			return srodkiTrwale;
		}

		/// <summary>
		/// The total is queried only once per filter. The controller clears IloscWszystkichST on
		/// each new search, and this method fills it and reuses it on later pages. It also updates
		/// the footer text.
		/// </summary>
		private int Widok_OnWyswietlListeSrodkowTrwalychCount()
		{
			SrodkiTrwaleFiltrEventArgs srodkiTrwaleFiltrEventArgs = (SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id];
			if (!srodkiTrwaleFiltrEventArgs.IloscWszystkichST.HasValue)
			{
				srodkiTrwaleFiltrEventArgs.IloscWszystkichST = _SrodkiTrwaleDB.WczytajListeSrodkowTrwalychCount(srodkiTrwaleFiltrEventArgs);
			}
			_Widok.Stopka = $"wszystkich środków trwałych: {srodkiTrwaleFiltrEventArgs.IloscWszystkichST.Value}";
			return srodkiTrwaleFiltrEventArgs.IloscWszystkichST.Value;
		}

		/// <summary>
		/// The location and asset-user filters narrow the elements only when their matching "only"
		/// flag is set. Otherwise null is passed for them. Codes are always loaded.
		/// </summary>
		private ElementyST WczytajListeElementowST(Guid? idSrodka, SrodkiTrwale srodkiTrwale, SrodkiTrwaleFiltrEventArgs e)
		{
			return _ElementySTDB.WczytajListeElementowST(idSrodka, srodkiTrwale, e.UwzgledniajTylkoElemSTLokFiltr ? e.IdOrganizacjiLok : null, e.UwzgledniajTylkoElemSTUSTFiltr ? e.IdUzytkownikaST : null, e.FiltrPunktowZewnetrznych, e.TylkoElementyDoPrzekazania, wczytajKody: true);
		}

		/// <summary>
		/// Returns null, so no rows are shown, unless the asset was chosen or the filter asks for
		/// elements to be shown automatically.
		/// </summary>
		private ElementyST Widok_OnWyswietlListeElementowST(SrodekTrwaly srodekTrwaly, bool wybranoST)
		{
			SrodkiTrwaleFiltrEventArgs srodkiTrwaleFiltrEventArgs = (SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id];
			return (!wybranoST && !srodkiTrwaleFiltrEventArgs.AutoWyswietlElementyST) ? null : WczytajListeElementowST(srodekTrwaly.IdSrodka, null, srodkiTrwaleFiltrEventArgs);
		}

		/// <summary>
		/// The asset choice control is offered only when elements are not shown automatically.
		/// </summary>
		private bool Widok_OnWyswietlWyborST(SrodekTrwaly srodekTrwaly)
		{
			return !((SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id]).AutoWyswietlElementyST;
		}

		private bool Widok_OnDostepnyWyborElementuST(ElementST elementST)
		{
			return elementST.DostepnyWyborElementuST();
		}

		/// <summary>
		/// An element can be ticked only when it is available for selection and its location
		/// matches the location in the filter.
		/// </summary>
		private bool Widok_OnZaznaczElementST(ElementST elementST)
		{
			if (!Widok_OnDostepnyWyborElementuST(elementST))
			{
				return false;
			}
			SrodkiTrwaleFiltrEventArgs srodkiTrwaleFiltrEventArgs = (SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id];
			return srodkiTrwaleFiltrEventArgs.IdOrganizacjiLok == elementST.IdOrganizacjiLok == true;
		}

		/// <summary>
		/// The option to add codes depends only on the company of the session, not on the element.
		/// </summary>
		private bool Widok_OnWyswietlDodawanieKodowElementuST(ElementST elementST)
		{
			return _Sesja.Parametry.IdFirmy == StaleST.ID_FIRMY_KSA;
		}

		/// <summary>
		/// A code is highlighted when three things hold. Its kind matches the filter's kind, or the
		/// filter allows all kinds. The filter's code Id is "all" or equals the code's Id. The code
		/// number equals the filter's code number, which is never null after the filter presenter
		/// runs.
		/// </summary>
		private bool Widok_OnZaznaczKod(KodBazowy kod, EnumSKodowLookupRodzajKodu rodzajKodu)
		{
			SrodkiTrwaleFiltrEventArgs srodkiTrwaleFiltrEventArgs = (SrodkiTrwaleFiltrEventArgs)_Widok.StanWidoku[Id];
			return (srodkiTrwaleFiltrEventArgs.RodzajKodu == rodzajKodu || srodkiTrwaleFiltrEventArgs.RodzajKodu == EnumSKodowLookupRodzajKodu.sklWszystkieKody) && (srodkiTrwaleFiltrEventArgs.IdKodu == StaleST.ID_WSZYSTKIE_LOOKUP || srodkiTrwaleFiltrEventArgs.IdKodu == kod.IdKodu) && srodkiTrwaleFiltrEventArgs.NumerKodu == kod.Numer;
		}
	}
}
