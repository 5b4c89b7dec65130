using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Extensions;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Presenter do filtru stanu środków trwałych.
	/// </summary>
	public sealed class StanKartotekiFiltrPresenter : PresenterBazowy<IStanKartotekiFiltrView>, IStanKartotekiFiltrPresenter
	{
		#region implementacja IControllerBazowy

		/// <summary>
		/// Wykonaj tą metodę by zainicjować ten obiekt.
		/// </summary>
		public override void Initialize()
		{
		}

		/// <summary>
		/// Inicjalizacja polegająca na wykonaniu akcji, które należy podjąć po zainicjowaniu tego obiektu lub przywróceniu,
		/// gdy chcemy by komponent wystawił swoją zawartość.
		/// </summary>
		public override void Run()
		{
			base.Run();
			_Widok.ZalogowanyUzytkownik = ((IParametryAplikacji)_Sesja.Parametry).LoginUzytkownika;
		}

		#endregion

		#region implementacja IStanKartotekiFiltrPresenter

		private event Action<StanKartotekiFiltrEventArgs> _OnWyswietlStanKartoteki;
		/// <summary>
		/// Próba wyświetlenia stanu kartoteki dla zadanych parametrów.
		/// </summary>
		event Action<StanKartotekiFiltrEventArgs> IStanKartotekiFiltrPresenter.OnWyswietlStanKartoteki
		{
			add { _OnWyswietlStanKartoteki += value; }
			remove { _OnWyswietlStanKartoteki -= value; }
		}

		EnumFiltrUzytkZalogowanyPodlegly IStanKartotekiFiltrPresenter.FiltrUzytkZalogowanyPodlegly
		{
			get { return _Widok.FiltrUzytkZalogowanyPodlegly; }
			set { _Widok.FiltrUzytkZalogowanyPodlegly = value; }
		}

		string IStanKartotekiFiltrPresenter.OpisFiltrow
		{
			get
			{
				string opis = string.Empty;
				if (!string.IsNullOrEmpty(_Widok.NumerInwentarzowy))
				{
					opis += "[nr inwentarzowy: " + _Widok.NumerInwentarzowy + "]";
				}
				if (!string.IsNullOrEmpty(_Widok.Nazwa))
				{
					opis += "[nazwa: " + _Widok.Nazwa + "]";
				}
				if (!string.IsNullOrEmpty(_Widok.NumerKodu))
				{
					opis += "[nr kodu: " + _Widok.NumerKodu + "]";
				}
				if (_Widok.TylkoElementyDoPrzekazania)
				{
					opis += "[tylko elementy do przekazania]";
				}
				// Zero here is read as no point filter, so nothing is added to the description.
				if (_Widok.FiltrPunktowZewnetrznych != 0)
				{
					// Without the NieUwzgledniaj flag only external points are shown; with it,
					// external points are left out.
					if ((_Widok.FiltrPunktowZewnetrznych & FiltrPunktowZewnetrznych.NieUwzgledniaj) != FiltrPunktowZewnetrznych.NieUwzgledniaj)
					{
						opis += "[tylko punkty zewnętrzne]";
					}
					else
					{
						opis += "[bez punktów zewnętrznych]";
					}
				}
				if (_Widok.UwzgledniajPodrzedneLok)
				{
					opis += "[uwzględniaj lokalizacje podrzędne]";
				}
				return opis;
			}
		}
		#endregion

		#region obsługa poleceń

		[Command("065")]
		private void PolecenieStanKartotekiWyswietl_OnWykonaj()
		{
			if (_OnWyswietlStanKartoteki != null)
			{
				// The fields are trimmed and written back, so the view and the filter hold the
				// same values.
				_Widok.NumerInwentarzowy = _Widok.NumerInwentarzowy.Trim();
				_Widok.Nazwa = _Widok.Nazwa.Trim();
				_Widok.NumerKodu = _Widok.NumerKodu.Trim();
				_OnWyswietlStanKartoteki(new StanKartotekiFiltrEventArgs(
					_Widok.SortowanieST,
					_Widok.NumerInwentarzowy,
					_Widok.Nazwa,
					_Widok.NumerKodu,
					_Widok.FiltrPunktowZewnetrznych,
					_Widok.UwzgledniajPodrzedneLok,
					_Widok.TylkoElementyDoPrzekazania,
					_Widok.IloscWierszy
				));
			}
		}
		#endregion
	}
}
