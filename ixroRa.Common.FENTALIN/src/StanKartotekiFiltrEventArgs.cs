using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Argumenty zdarzenia wyświetlenia stanu kartoteki.
	/// </summary>
	[Serializable]
	public class StanKartotekiFiltrEventArgs : EventArgs
	{
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="sortowanieST">Rodzaj sortowania w stanie kartoteki.</param>
		/// <param name="numerInwentarzowy">Numer inwentarzowy.</param>
		/// <param name="nazwa">Nazwa środka trwałego.</param>
      /// <param name="numerKodu">Numer kodu.</param>
      /// <param name="filtrPunktowZewnetrznych">Filtrowanie punktów zewnętrznych.</param>
      /// <param name="uwzgledniajPodrzedneLok">Uwzględnia podrzędne lokalizacje.</param>
      /// <param name="tylkoElementyDoPrzekazania">Tylko elementy przeznaczone do przekazania.</param>
		/// <param name="iloscWierszy">Maksymalna ilość wierszy w wyniku.</param>
		public StanKartotekiFiltrEventArgs(EnumStanKartotekiSortowanieSt sortowanieST, string numerInwentarzowy, string nazwa, string numerKodu, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, bool uwzgledniajPodrzedneLok, bool tylkoElementyDoPrzekazania, int iloscWierszy)
		{
			// Codes are shown by default, and the type and group start as Guid.Empty, which means
			// no restriction.
			PokazKody = true;
			SortowanieST = sortowanieST;
			NumerInwentarzowy = numerInwentarzowy;
			IdSTypuElementu = Guid.Empty;
			IdSGrupyElementow = Guid.Empty;
			Nazwa = nazwa;
			// The code starts as the "all" lookup value until the controller sets the chosen code.
			IdKodu = StaleST.ID_WSZYSTKIE_LOOKUP;
			NumerKodu = numerKodu;
			FiltrPunktowZewnetrznych = filtrPunktowZewnetrznych;
			UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
			TylkoElementyDoPrzekazania = tylkoElementyDoPrzekazania;
			// A value of 0 is later read by the list presenters as no limit.
			IloscWierszy = iloscWierszy;
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public StanKartotekiFiltrEventArgs()
			: this(EnumStanKartotekiSortowanieSt.NrInwentarzowy, string.Empty, string.Empty, string.Empty, FiltrPunktowZewnetrznych.Brak, false, false, int.MaxValue)
		{
		}

		/// <summary>
		/// Identyfikator KthAlt użytkownika.
		/// </summary>
		public Guid? IdKthAltUzytkownika { get; set; }

		/// <summary>
		/// Identyfikator użytkownika ST.
		/// </summary>
		public Guid? IdUzytkownikaST { get; set; }

		/// <summary>
		/// Identyfikator użytkownika.
		/// </summary>
		public Guid? IdUzytkownika { get; set; }

		/// <summary>
		/// Identyfikator organizacji.
		/// </summary>
		public Guid? IdOrganizacjiLok { get; set; }

		/// <summary>
		/// Filtrowanie punktów zewnętrznych.
		/// </summary>
		public FiltrPunktowZewnetrznych FiltrPunktowZewnetrznych { get; private set; }

       /// <summary>
       /// Uwzględnia lokalizacje podrzędne dla wybranej organizacji.
       /// </summary>
       public bool UwzgledniajPodrzedneLok { get; private set; }

		/// <summary>
		/// Tylko elementy przeznaczone do przekazania.
		/// </summary>
		public bool TylkoElementyDoPrzekazania { get; private set; }

		/// <summary>
		/// Pokaż kody.
		/// </summary>
		public bool PokazKody { get; set; }

		/// <summary>
		/// Rodzaj sortowania w stanie kartoteki.
		/// </summary>
		public EnumStanKartotekiSortowanieSt SortowanieST { get; private set; }
		/// <summary>
		/// Numer inwentarzowy
		/// </summary>
		public string NumerInwentarzowy { get; private set; }

		/// <summary>
		/// Identyfikator typu elementu.
		/// </summary>
		public Guid IdSTypuElementu { get; set; }

		/// <summary>
		/// Identyfikator grupy elementów.
		/// </summary>
		public Guid IdSGrupyElementow { get; set; }

		/// <summary>
		/// Nazwa środka trwałego
		/// </summary>
		public string Nazwa { get; private set; }

		/// <summary>
		/// Identyfikator wybranego kodu.
		/// </summary>
		public Guid IdKodu { get; set; }

		/// <summary>
		/// Numer kodu.
		/// </summary>
		public string NumerKodu { get; private set; }

		/// <summary>
		/// Maksymalna ilość wierszy w liście.
		/// </summary>
		public int IloscWierszy { get; private set; }
	}
}
