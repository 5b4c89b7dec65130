using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class KodyRaportowService : ServiceBazowy, IKodyRaportowService
	{
		//**************************************************************************************
		// Pola klasy
		//**************************************************************************************
		private int _RodzajDokumentu;
		private long _NumerSystemowy;
		//**************************************************************************************
		// Zmienne związane z przekazywaniem serwisów potrzebnych do działania tej klasy.
		// Zgodnie z wzorcem do definiowania i zarzadzania serwisami definiowany jest atrybut  []
		// uzupełniany automatycznie przez System.
		// Więcej informacji w dokumentacji projektu - Wzorzec FENTALIN - Zarządzanie serwisami i definicje
		//**************************************************************************************
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }
		[ServiceDependency]
		public IKodyDokumentowService _ServiceKodyDokumentow { get; set; }
		//*************************************************************************************
		// Konstruktor do iniciacji zmiennych składowych
		//*************************************************************************************
		public KodyRaportowService(ISesjaBazowa sesja) : base(sesja)
		{}
		//*************************************************************************************
		// Wszystkie metody publiczne klasy
		// Podział metod ze względu na działanie w ramach warstw dostępu: MVP 1:1, MVP 1:N
		//*************************************************************************************
		#region Warstwa MVP 1:1
		//*** Publiczne:

		KodKreskowy IGeneratorKodowKreskowych.KodRaportu(int nrStrony, int iloscStron)
		{
			// Kind 0 means RodzajDokumentu was never set, so no code can be made.
			if (_RodzajDokumentu == 0)
				throw new ApplicationException("Błąd tworzenia kodu - brak rodzaju dokumentu.");
			var kod = new KodKreskowy(_ServiceKonfigST.KodyRaportowKonfiguracja.RodzajKodu);
			kod.Module = _ServiceKonfigST.KodyRaportowKonfiguracja.Module;
			// The end flag is 1 only on the last page. The length argument is 4 for QR codes and 9
			// for other kinds.
			kod.NumerASCII = _ServiceKodyDokumentow.NumerASCII(_RodzajDokumentu, nrStrony == iloscStron ? 1 : 0,
				_NumerSystemowy, nrStrony, (kod.RodzajKodu == EnumKody.Kwadracikowy ? 4: 9), out var numerCRC, out var numer);
			kod.NumerKodu = numer;
			kod.NumerCRC = numerCRC;
			return kod;
		}

		/// <summary>
		/// Write-only: the presenter sets the kind and number before the report asks for page
		/// codes, and they stay for later calls.
		/// </summary>
		int IKodyRaportowService.RodzajDokumentu
		{
			set { _RodzajDokumentu = value; }
		}
		long IGeneratorKodowKreskowych.NumerSystemowy
		{
			set { _NumerSystemowy = value; }
		}

		#endregion
	}
}
