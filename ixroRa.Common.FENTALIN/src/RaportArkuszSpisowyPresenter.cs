using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.FENTALIN.XtraRaporty;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Builds the stocktaking sheet report; the committee and location loaded here are kept in
	/// fields so the PDF file name can use them afterwards.
	/// </summary>
	public sealed class RaportArkuszSpisowyPresenter : RaportPresenter
	{
		//**************************************************************************************
		// Pola klasy
		//**************************************************************************************
		private KomisjaSpisowa _KomisjaSpisowa;
		private Organizacja _Organizacja;
		//**************************************************************************************
		// Zmienne związane z przekazywaniem serwisów potrzebnych do działania tej klasy.
		// Zgodnie z wzorcem do definiowania i zarzadzania serwisami definiowany jest atrybut  []
		// uzupełniany automatycznie przez System.
		// Więcej informacji w dokumentacji projektu - Wzorzec FENTALIN - Zarządzanie serwisami i definicje
		//**************************************************************************************
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }
		[ServiceDependency]
		public IKodyRaportowService _ServiceKodyRaportow { get; set; }
		[ServiceDependency]
		public IKodKreskowyArkuszaService _ServiceKodKreskowyArkusza { get; set; }
		[ServiceDependency]
		public IWyborDokumentuInwentDB _WyborDokumentuInwentDB { get; set; }
		[ServiceDependency]
		public Models.IKomisjaSpisowaDB _KomisjaSpisowaDB { get; set; }
		[ServiceDependency]
		public IArkuszSpisowyDB _ArkuszSpisowyDB { get; set; }
		[ServiceDependency]
		public IKodyElementuStDB _KodyElementuStDB { get; set; }
		[ServiceDependency]
		public IOrganizacjeDB _OrganizacjeDB { get; set; }
		[ServiceDependency]
		public Models.IKontrahenciDB _KontrahenciDB { get; set; }
		//*************************************************************************************
		// Wszystkie metody klasy
		//*************************************************************************************

		protected override XtraReport UtworzRaport()
		{
			// Czy nazwa kodu głównego dopuszczalna
			var kodGlownyDlaNadwyzek = _Widok.OdczytajParametrWejsciowyRaportu(ArkuszSpisowyStale.KOD_GLOWNY_ZTNEW).ToBool();
			// Odczyt parametru 0: nie drukuj nadwyzek oraz ztnew, 1: drukuj także nadwyżki i ztnew oryginalne, 2: drukuj nadwyżki ostatecznie, bez ztnew
			var obslugaWydrukuNadwyzek = _Widok.IstniejeParametrWejsciowyRaportu("ObslugaWydrukuNadwyzek") ? Convert.ToInt32(_Widok.OdczytajParametrWejsciowyRaportu("ObslugaWydrukuNadwyzek")) : _ServiceKonfigST.ObslugaWydrukuNadwyzek();

			// Throws if the session lacks the inventory document id, since the unboxing cast to
			// Guid fails on null.
			Inwentaryzacja inwentaryzacja = _WyborDokumentuInwentDB.WczytajInwentaryzacje((Guid)_Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT]);
			_KomisjaSpisowa = _KomisjaSpisowaDB.OdczytajKomisje();

			// The location and committee read here are also used by OnUtworzNazwePlikuPDF, so this
			// method must run before the file is named.
			_Organizacja = _OrganizacjeDB.WczytajOrganizacje((Guid)_Sesja.Parametry[Stale.ID_ORGANIZACJI], string.Empty, false);
			if (_Organizacja == null)
				throw new ApplicationException("Odczyt lokalizacji spisu nie powiódł się."); //nie powinno wystąpić ale na wszelki wypadek

			// The external address is loaded only when the location has an external PSD; otherwise
			// the field prints empty.
			var adresPSD = (_Organizacja.ZewnetrznyPSD == EnumPSD.ZawieraPSD) ? _KontrahenciDB.WczytajKontrahenta(_Organizacja.IdKontrahenta, true, true).Adres() : string.Empty;

			// Ustawienie numeru kodu kreskowego arkusza
			IGeneratorKodowKreskowych generator = null;
			// Every value from -1 upward gets a barcode; only values below -1 leave the generator
			// null and print without one.
			if (obslugaWydrukuNadwyzek >= -1) //gdy należy drukować kodkreskowy
			{
				// Document kind 8 must match the kind given to DokumentySkanAktualizuj, which uses
				// 8 to pick its longer timeout.
				_ServiceKodyRaportow.RodzajDokumentu = RodzajDokumentuSkan.ARKUSZ_SPISOWY;
				_ServiceKodyRaportow.NumerSystemowy = KodKreskowyNrArkusza();
				generator = _ServiceKodyRaportow;
			}

			var xr = new XtraArkuszSpisowy
			{
				GeneratorKodowKreskowych = generator,
				NazwaFirmy = { Value = _Sesja.Parametry.NazwaFirmy },
				AdresFirmy = { Value = _Sesja.Parametry.AdresFirmy },
				AdresPSD = { Value = adresPSD },
				NrArkusza = { Value = _KomisjaSpisowa.NrArkusza },
				NazwaInwent = { Value = inwentaryzacja.Nazwa },
				StanNaDzien = { Value = inwentaryzacja.StanNaDzien.ToString(Stale.FORMAT_DATY) },
				DataRaportu = { Value = DateTime.Today.ToString(Stale.FORMAT_DATY) },
				GodzRaportu = { Value = DateTime.Now.ToString(Stale.FORMAT_GODZ) }
			};
			xr.WypelnijDaneKomisjiSpisowej(_KomisjaSpisowa);
			xr.WypelnijDaneLokalizacji(_Organizacja);
			// Any negative setting marks the sheet as an attachment, so -1 is an attachment that
			// still has a barcode.
			xr.Zalacznik.Value = (obslugaWydrukuNadwyzek < 0);// czy arkusz załączający
			xr.SymbolKoduGlownego.Value = _ServiceKonfigST.SymbolKoduGlownego;
			
			xr.WydrukDataGodzSpisuElemST = _ServiceKonfigST.InwentWydrukDatyGodzSpisuElemST();
			
			xr.WydrukKodGlownyDlaNadwyzek = kodGlownyDlaNadwyzek;
			
			xr.ArkuszSpisowy = UtworzArkuszSpisowy(kodGlownyDlaNadwyzek, obslugaWydrukuNadwyzek);

			return xr;
		}
		/// <summary>
		/// Adds three helper columns to each sheet row: secondary codes joined with " | ", the main
		/// code number and a grouping flag.
		/// </summary>
		private DataTable UtworzArkuszSpisowy(bool kodGlownyDlaNadwyzek, int obslugaWydrukuNadwyzek)
		{
			// Rows are loaded with offset 0 and size int.MaxValue, so paging is effectively off
			// and the whole sheet is read.
			DataTable arkusz = _ArkuszSpisowyDB.WczytajArkuszSpisowy(null, true, obslugaWydrukuNadwyzek, 0, int.MaxValue);
			// A lookup returns an empty sequence for a missing key, so an item without codes gets
			// empty strings rather than an error.
			var kody = _KodyElementuStDB.WczytajSpisaneKodyElementowST(0, int.MaxValue).ToLookup(k => k.IdZakupu);
			var symbol = _ServiceKonfigST.SymbolKoduGlownego;
			const string separator = " | ";

			arkusz.Columns.Add(ArkuszSpisowyStale.XR_KODY, typeof (string));
			arkusz.Columns.Add(ArkuszSpisowyStale.XR_KOD_GLOWNY, typeof (string));
			arkusz.Columns.Add(ArkuszSpisowyStale.XR_GROUP, typeof (int));
			foreach (DataRow row in arkusz.Rows)
			{
				var id = (Guid)row["ID_ZAKUPU_INWENT_WWW"];
				// The cast throws if SZI_STATUS is DBNull; only ZTNEW rows take the special path.
				var czyRealne = (string)row["SZI_STATUS"] == StatusInwent.ZTNEW;
				// For ZTNEW rows, when the main code is not to be printed, all codes go to the
				// list and the main code column is left empty.
				if (czyRealne && !kodGlownyDlaNadwyzek)
				{
					//w przypadku gdy nadwyżka jest na ZTNEW oraz należy zastąpic kod główny ciągiem kodów pozornych, kod główny zostaje usunięty
					row[ArkuszSpisowyStale.XR_KODY] = string.Join(separator, kody[id].Select(k => k.SymbolNr)); //w przypadku ztnew warunek symbol != symbol (kod główny) nie będzie spełniony
					row[ArkuszSpisowyStale.XR_KOD_GLOWNY] = string.Empty;
				}
				else
				{
					row[ArkuszSpisowyStale.XR_KODY] = string.Join(separator, kody[id].Where(k => k.Symbol != symbol).Select(k => k.SymbolNr));
					// SingleOrDefault throws if an item has more than one code with the main
					// symbol; with none the column becomes an empty string.
					row[ArkuszSpisowyStale.XR_KOD_GLOWNY] = kody[id].Where(k => k.Symbol == symbol).Select(k => k.Numer).SingleOrDefault() ?? string.Empty;
				}
				//pole pomocnicze pozwalające na grupowanie wierszy
				row[ArkuszSpisowyStale.XR_GROUP] = Convert.ToInt32(czyRealne);
			}

			return arkusz;
		}
		
		private int KodKreskowyNrArkusza()
		{
			return _ServiceKodKreskowyArkusza.NumerArkuszaSkan(_KomisjaSpisowa.NrArkuszaInt);
		}

		/// <summary>
		/// Falls back to the bare prefix when the report has not been built yet and the committee
		/// or location is still null.
		/// </summary>
		protected override string OnUtworzNazwePlikuPDF()
		{
			var nazwa = "arkusz_spisowy";
			if (_KomisjaSpisowa != null && _Organizacja != null)
			{
				nazwa = string.Format("{0}_mpz_{1}", nazwa, _Sesja.Parametry[Stale.ORG_KOD_MPZ]);
				// An external PSD adds route, shelf and contractor id; a missing route or shelf
				// number prints as "x", e.g. "_trasa_x_polka_3_synorix_…".
				if (_Organizacja.ZewnetrznyPSD == EnumPSD.ZawieraPSD)
					nazwa = string.Format("{0}_trasa_{1}_polka_{2}_synorix_{3}", nazwa, _Organizacja.NrTrasy.HasValue ? Convert.ToString(_Organizacja.NrTrasy.Value) : "x", _Organizacja.NrPolki.HasValue ? Convert.ToString(_Organizacja.NrPolki.Value) : "x",
							_Organizacja.IdKontrahenta);
				// Asks the barcode service for the number again rather than reusing the one
				// computed when the report was built.
				nazwa = string.Format("{0}_nr_{1}", nazwa, KodKreskowyNrArkusza());
			}
			return nazwa;
		}
	}
}
