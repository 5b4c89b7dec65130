/*
 * Serves the fixed-asset list view as a paged data source. WyswietlStanKartotekiSrodkow stores the
 * filter args in the view state under the presenter's Id, and the view's select and count
 * callbacks later read them back to query IStanKartotekiService. Odswiez and print command 071
 * reuse the stored args and do nothing when none were stored. Further callbacks answer the view's
 * per-element questions about selection, selectability, adding codes and loading a purchase's
 * codes.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Extensions;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Presenter prezentujący listę środków w stanie kartoteki środków.
	/// </summary>
	public sealed class StanKartotekiSrodkowListaPresenter : PresenterBazowy<IStanKartotekiSrodkowListaView>, IStanKartotekiSrodkowListaPresenter
	{
		#region implementacja IPresenterBazowy

		/// <summary>
		/// Usługa stanu kartoteki.
		/// </summary>
		[ServiceDependency]
		public IStanKartotekiService _ServiceStanKartoteki { get; set; }

		/// <summary>
		/// Usługa obsługi baz danych Kodów Zakupu.
		/// </summary>
		[ServiceDependency]
		public IKodyZakupuDB _KodyZakupuDB { get; set; }

		/// <summary>
		/// Wykonaj tą metodę by zainicjować ten obiekt.
		/// </summary>
		public override void Initialize()
		{
			// Page fetch and count both read the same stored filter, so they see the same result
			// set.
			_Widok.OnStronicowaneZrodloDanychSelect += new EventOnStronicowaneZrodloDanychSelect(Widok_OnWyswietlStanKartotekiSrodkow);
			_Widok.OnStronicowaneZrodloDanychSelectCount += new EventOnStronicowaneZrodloDanychSelectCount(Widok_OnWyswietlStanKartotekiSrodkowCount);
			_Widok.OnWyswietlWyborElementuST += Widok_OnWyswietlWyborElementuST;
			_Widok.OnDostepnyWyborElementuST += Widok_OnDostepnyWyborElementuST;
			// Adding codes is offered only when the session firm id equals StaleST.ID_FIRMY_KSA.
			_Widok.OnWyswietlDodawanieKodowElementuST += delegate { return ((IParametryAplikacji)_Sesja.Parametry).IdFirmy == StaleST.ID_FIRMY_KSA; };
			_Widok.OnWyswietlKodyElementuST += delegate(Guid idZakupu) { return _KodyZakupuDB.WczytajKodyZakupu(idZakupu); };
		}
		#endregion

		#region implementacja IStanKartotekiSrodkowListaPresenter

		int IStanKartotekiSrodkowListaPresenter.IloscST
		{
			get { return _Widok.IloscST(); }
		}
		ElementyStIKP IStanKartotekiSrodkowListaPresenter.WybraneElementyST
		{
			get { return new ElementyStIKP(_Widok.WybraneElementyST); }
		}

		string IStanKartotekiSrodkowListaPresenter.InfoBrakSrodkowNaStanie
		{
			set { _Widok.InfoBrakSrodkowNaStanie = value; }
		}

		/// <summary>
		/// Wyświetla stan kartoteki środków trwałych znajdujących się na stanie, których właściciel jest kimś zalogowanym.
		/// </summary>
		void IStanKartotekiSrodkowListaPresenter.WyswietlStanKartotekiSrodkow(StanKartotekiFiltrEventArgs e)
		{
			// The args are stored before the display call because the view calls back into
			// Widok_OnWyswietlStanKartotekiSrodkow, which reads them from this state.
			_Widok.StanWidoku[Id] = e;
			// Null args or a zero limit mean no row limit: IloscWierszy 0 gives int.MaxValue,
			// while 50 stays 50.
			int iloscWierszy = e == null || e.IloscWierszy == 0 ? int.MaxValue : e.IloscWierszy;
			_Widok.WyswietlStanKartotekiSrodkow(iloscWierszy);
		}

		/// <summary>
		/// Odświeża wyświetlanie.
		/// </summary>
		void IStanKartotekiSrodkowListaPresenter.Odswiez()
		{
			if (_Widok.StanWidoku.Istnieje(Id))
			{
				var stan = (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[Id];
				((IStanKartotekiSrodkowListaPresenter)this).WyswietlStanKartotekiSrodkow(stan);
			}
		}
		#endregion

		#region obsługa poleceń

		/// <summary>
		/// Wyświetla raport drukowania stanu kartoteki elementów dla zalogowanego użytkownika i jego organizacji.
		/// </summary>
		[Command("071", true)]
		private void PolecenieStanKartotekiPrzegladDrukuj_OnWykonaj()
		{
			if (_Widok.StanWidoku.Istnieje(Id))
			{
				var stan = (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[Id];
				// The report receives only the two user ids from the stored filter; no other
				// filter field is passed.
				ViewManager.Load("RaportWin", new RaportStanKartotekiParametryWejsciowe(stan.IdUzytkownikaST, stan.IdUzytkownika, 0));
			}
		}
		#endregion
		#region metody prywatne

		/// <summary>
		/// Wyświetla dane.
		/// </summary>
		private SrodkiTrwaleIKP Widok_OnWyswietlStanKartotekiSrodkow(int startRowIndex, int maximumRows)
		{
			// With no stored filter the service is queried with null.
			var stan = _Widok.StanWidoku.Istnieje(Id) ? (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[Id] : null;
			return StronicowaneZrodloDanych.Rows<SrodekTrwalyIKP, SrodkiTrwaleIKP>(
				_ServiceStanKartoteki.OdczytajStanKartotekiUzytkownika(stan).SrodkiTrwaleIKP,
				startRowIndex,
				maximumRows
			);
		}

		/// <summary>
		/// Policz ile jest wszystkich stron.
		/// </summary>
		private int Widok_OnWyswietlStanKartotekiSrodkowCount()
		{
			// Counting fetches the whole result from row 0 with no limit, and it also writes the
			// total into the footer.
			int suma = Widok_OnWyswietlStanKartotekiSrodkow(0, int.MaxValue).Count;
			_Widok.Stopka = string.Format("wszystkich środków trwałych: {0}", suma);
			return suma;
		}

		private bool Widok_OnWyswietlWyborElementuST(ElementStIKP elementST)
		{
			return elementST.Wybrany;
		}

		/// <summary>
		/// Whether an element can be selected is decided by the element itself.
		/// </summary>
		private bool Widok_OnDostepnyWyborElementuST(ElementStIKP elementST)
		{
			return elementST.DostepnyWyborElementu();
		}
		#endregion
	}
}
