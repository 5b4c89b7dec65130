using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
	public sealed class AnkietaPresenter : PresenterBazowy<IAnkietaView>, IAnkietaPresenter
	{
		//**************************************************************************************
		// Zmienne związane z przekazywaniem serwisów potrzebnych do działania tej klasy.
		// Zgodnie z wzorcem do definiowania i zarzadzania serwisami definiowany jest atrybut  []
		// uzupełniany automatycznie przez System.
		// Więcej informacji w dokumentacji projektu - Wzorzec FENTALIN - Zarządzanie serwisami i definicje
		//**************************************************************************************
		[ServiceDependency]
		public IAnkietaInwentDB _AnkietaInwentDB { get; set; }
		//*************************************************************************************
		// Wszystkie metody klasy
		//*************************************************************************************
		/// <summary>
		/// Podłączenie do kontrolek handlera
		/// </summary>
		public override void Initialize()
		{
			_Widok.OnWypelnionoAnkiete += Widok_OnWypelnionoAnkiete;
		}

		public override void Run()
		{
			//metoda wykonywana po wyświetleniu widoku
			base.Run();

			// The casts to string throw if a session value is present but of another type.
			_Widok.Informacja("Kod MPZ:", (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ], 1);
			_Widok.Informacja("Oddział:", (string)_Sesja.Parametry[Stale.ORG_NAZWA_MPZ], 2);
			_Widok.Informacja("Lokalizacja:", (string)_Sesja.Parametry[Stale.ORG_NAZWA], 3);

			var ankieta = _AnkietaInwentDB.WczytajAnkiete();
			_Widok.WyswietlAnkiete(ankieta);
			// The empty questionnaire is still shown and only a warning is given, so the view is
			// not closed here.
			if (ankieta.Rows.Count == 0)
				_MessageBoxService.Ostrzezenie("Wypełnienie ankiety nie jest możliwe. Nie zdefiniowano pytań ankiety lub pytania są oznaczone jako nieaktywne.");
		}

		/// <summary>
		/// Nothing is saved and the view stays open unless SprawdzAnkiete passes.
		/// </summary>
		private void Widok_OnWypelnionoAnkiete()
		{
			if (_Widok.SprawdzAnkiete())
			{
				//insert odpowiedz
				var odpowiedzi = new OdpowiedziAnkiety();
				// Answers are collected by index from 0 to IloscOdpowiedzi - 1, and the text and
				// numeric answers are trimmed.
				for (int i = 0; i < _Widok.IloscOdpowiedzi; i++)
				{
					odpowiedzi.Add(new OdpowiedzAnkiety
					{
						IdPytania = _Widok.IdPytania(i),
						OdpowiedzTN = _Widok.OdpowiedzTN(i),
						OdpowiedzTXT = _Widok.OdpowiedzTXT(i).Trim(),
						OdpowiedzNUM = _Widok.OdpowiedzNUM(i).Trim()
					});
				}
				// Answers are saved before moving on, so the committee choice view opens only
				// after a successful save.
				_AnkietaInwentDB.DodajOdpowiedziAnkiety(odpowiedzi);
				//nastepny widok wyboru komisji
				ViewManager.Load<IArkuszSpisowyView>(null);
			}
		}
	}
}
