/*
 * Builds the printed service-book handover protocol. The protocol is loaded by the ID_PROTOKOLU
 * report parameter, and its kind decides what fills the location, handing-over and receiving
 * slots. The report also gets the session's firm name and address, the formatted protocol date,
 * and the elements loaded for printing.
 */
using System;
using ixroRa.Common.Framework;
using DevExpress.XtraReports.UI;
using ixroRa.Common.FENTALIN.XtraRaporty;


namespace ixroRa.Common.FENTALIN
{
	public sealed class RaportProtokolPrzekazaniaKsiazkiSerwisowejPresenter :
			RaportPresenter
	{
		[ServiceDependency]
		public IProtokolyDB _ProtokolyDB { get; set; }
		[ServiceDependency]
		public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }

		protected override XtraReport UtworzRaport()
		{
			var idProtokolu = new Guid(this._Widok.OdczytajParametrWejsciowyRaportu("ID_PROTOKOLU"));

			Protokol protokol = this._ProtokolyDB.WczytajProtokol(idProtokolu);

			string lokalizacja;
			string przekazujacy;
			string przyjmujacy;
			// Four kinds are handled. For example, PZO_P takes location and user from the handing
			// side and the warehouse from the receiving side, while PZO_W takes the handing
			// warehouse and the receiving location and user. Any other kind throws before a report
			// is built.
			if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS)
			{
				lokalizacja = string.Empty;
				przekazujacy = string.Empty;
				przyjmujacy = protokol.NazwaMagazynuPrzyj;
			}
			else if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P)
			{
				lokalizacja = protokol.LokalizacjaPrzek;
				przekazujacy = protokol.ImieNazwiskoUzytkownikaPrzek;
				przyjmujacy = protokol.NazwaMagazynuPrzyj;
			}
			else if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W)
			{
				lokalizacja = protokol.LokalizacjaPrzyj;
				przekazujacy = protokol.NazwaMagazynuPrzek;
				przyjmujacy = protokol.ImieNazwiskoUzytkownikaPrzyj;
			}
			else if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM)
			{
				lokalizacja = string.Empty;
				przekazujacy = protokol.NazwaMagazynuPrzek;
				przyjmujacy = protokol.NazwaMagazynuPrzyj;
			}
			else
			{
				throw new ApplicationException($"Nieobsługiwany rodzaj protokołu.");
			}

			// Each nested initializer such as DataProtokolu = { Value = ... } sets Value on the
			// parameter object the new report already holds, rather than assigning a new object.
			XtraProtokolPrzekazaniaKsiazkiSerwisowej xtraRapMaterialyPrzyj =
				new XtraProtokolPrzekazaniaKsiazkiSerwisowej()
				{
					DataProtokolu =
					{
						Value = protokol.DataProtokolu.ToString(Stale.FORMAT_DATY)
					},
					NazwaFirmy =
					{
						Value = this._Sesja.Parametry.NazwaFirmy
					},
					AdresFirmy =
					{
						Value = this._Sesja.Parametry.AdresFirmy
					},
					Lokalizacja =
					{
						Value = lokalizacja
					},
					Przekazujacy =
					{
						Value = przekazujacy
					},
					Przyjmujacy =
					{
						Value = przyjmujacy
					},
					DaneRaportu = this._ElementyProtokoluDB.WczytajElementyProtokoluDoWydruku(
							protokol.IdProtokolu, null, "DRUKFISK")
				};

			return xtraRapMaterialyPrzyj;
		}
	}
}
