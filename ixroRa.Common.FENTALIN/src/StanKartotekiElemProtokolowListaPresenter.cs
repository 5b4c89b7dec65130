using ixroRa.Common.Framework.Extensions;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Presenter prezentujący listę elementów protokołów w stanie kartoteki elementów.
	/// </summary>
	public sealed class StanKartotekiElemProtokolowListaPresenter : PresenterBazowy<IStanKartotekiElemProtokolowListaView>, IStanKartotekiElemProtokolowListaPresenter
	{
		/// <summary>
		/// Usługa stanu kartoteki.
		/// </summary>
		[ServiceDependency]
		public IStanKartotekiService _ServiceStanKartoteki { get; set; }
		#region implementacja IPresenterBazowy

		/// <summary>
		/// Wykonaj tą metodę by zainicjować ten obiekt.
		/// </summary>
		public override void Initialize()
		{
			_Widok.OnStronicowaneZrodloDanychSelect += new EventOnStronicowaneZrodloDanychSelect(Widok_OnWyswietlStanKartotekiElemProtokolow);
			_Widok.OnStronicowaneZrodloDanychSelectCount += new EventOnStronicowaneZrodloDanychSelectCount(Widok_OnWyswietlStanKartotekiElemProtokolowCount);
		}
		#endregion

		#region implementacja IStanKartotekiElemProtokolowListaPresenter

		string IStanKartotekiElemProtokolowListaPresenter.InfoBrakElemProtokolowNaStanie
		{
			set { _Widok.InfoBrakElemProtokolowNaStanie = value; }
		}

		/// <summary>
		/// Wyświetla elementy protokołów kartotek znajdujące się na stanie, których właściciel jest kimś zalogowanym.
		/// </summary>
		void IStanKartotekiElemProtokolowListaPresenter.WyswietlStanKartotekiElemProtokolow(StanKartotekiFiltrEventArgs e)
		{
			// The filter is kept in view state so that Odswiez and the paging callbacks can read
			// it later; a null filter is stored as is.
			_Widok.StanWidoku[Id] = e;
			// Zero or a missing filter means no row limit, so the view gets int.MaxValue instead
			// of an empty page.
			int iloscWierszy = e == null || e.IloscWierszy == 0 ? int.MaxValue : e.IloscWierszy;
			_Widok.WyswietlStanKartotekiElemProtokolow(iloscWierszy);
		}

		/// <summary>
		/// Odświeża wyświetlanie.
		/// </summary>
		void IStanKartotekiElemProtokolowListaPresenter.Odswiez()
		{
			if (_Widok.StanWidoku.Istnieje(Id))
			{
				var stan = (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[Id];
				((IStanKartotekiElemProtokolowListaPresenter)this).WyswietlStanKartotekiElemProtokolow(stan);
			}
		}

		#endregion

		#region Widok_.. zdarzenia interfejsu Widoku

		/// <summary>
		/// Wyświetla dane.
		/// </summary>
		private ElementyProtokolowIKP Widok_OnWyswietlStanKartotekiElemProtokolow(int startRowIndex, int maximumRows)
		{
			// When no filter has been stored yet, the service is asked with null.
			var stan = _Widok.StanWidoku.Istnieje(Id) ? (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[Id] : null;
			return StronicowaneZrodloDanych.Rows<ElementProtokoluIKP, ElementyProtokolowIKP>(
				_ServiceStanKartoteki.OdczytajStanKartotekiUzytkownika(stan).ElementyProtokolowIKP,
				startRowIndex,
				maximumRows
			);
		}

		/// <summary>
		/// Policz ile jest wszystkich stron.
		/// </summary>
		private int Widok_OnWyswietlStanKartotekiElemProtokolowCount()
		{
			// The count reads the whole result from row 0 with no limit, so each count runs the
			// full query again.
			int suma = Widok_OnWyswietlStanKartotekiElemProtokolow(0, int.MaxValue).Count;
			// The footer shows the total of all rows, not just the current page.
			_Widok.Stopka = string.Format("wszystkich elementów: {0}", suma);
			return suma;
		}

		#endregion

	}
}
