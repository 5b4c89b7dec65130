/*
 * Holds the fixed-asset filter form. On the "show" command it trims the entered text and packs the
 * form's values into a SrodkiTrwaleFiltrEventArgs for whoever subscribed. The form can also be
 * reset.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class SrodkiTrwaleFiltrPresenter : PresenterBazowy<ISrodkiTrwaleFiltrView>, ISrodkiTrwaleFiltrPresenter, IPresenterBazowy
	{
		private event Action<SrodkiTrwaleFiltrEventArgs> _OnWyswietlSrodkiTrwale;

		event Action<SrodkiTrwaleFiltrEventArgs> ISrodkiTrwaleFiltrPresenter.OnWyswietlSrodkiTrwale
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

		public override void Initialize()
		{
		}

		/// <summary>
		/// Resets inventory number, name, code list and code number. The characteristic field and
		/// the option flags stay as they are.
		/// </summary>
		void ISrodkiTrwaleFiltrPresenter.WyczyscFiltryListySrodkowTrwalych()
		{
			_Widok.NumerInwentarzowy = string.Empty;
			_Widok.NazwaSrodkaTrwalego = string.Empty;
			_Widok.NumeryKodow = new string[0];
			_Widok.NumerKodu = string.Empty;
		}

		/// <summary>
		/// Bound to command "057". The trimmed values are written back to the view, so the form
		/// shows exactly what was searched.
		/// </summary>
		[Command("057")]
		private void PolecenieSrodkiTrwaleFiltrWyswietl_OnWykonaj()
		{
			_Widok.NumerInwentarzowy = _Widok.NumerInwentarzowy.Trim();
			_Widok.NazwaSrodkaTrwalego = _Widok.NazwaSrodkaTrwalego.Trim();
			_Widok.Charakterystyka = _Widok.Charakterystyka.Trim();
			// The code number is trimmed only when present, because calling Trim on null would
			// throw.
			if (!string.IsNullOrEmpty(_Widok.NumerKodu))
			{
				_Widok.NumerKodu = _Widok.NumerKodu.Trim();
			}
			_OnWyswietlSrodkiTrwale?.Invoke(new SrodkiTrwaleFiltrEventArgs(_Widok.NazwaSrodkaTrwalego, _Widok.NumerInwentarzowy, _Widok.Charakterystyka, _Widok.FiltrPunktowZewnetrznych, _Widok.UwzgledniajPodrzedneLok, _Widok.TylkoElementyDoPrzekazania, _Widok.IloscWierszy)
			{
				NumerKodu = (_Widok.NumerKodu ?? string.Empty),
				NumeryKodow = _Widok.NumeryKodow
			});
		}
	}
}
