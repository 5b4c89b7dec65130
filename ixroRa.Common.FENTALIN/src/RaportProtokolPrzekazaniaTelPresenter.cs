/*
 * Builds the phone handover protocol report from the protocol held in _Protokol. Its kind selects
 * where the branch, user name, SYNORIX and position come from. They come from the receiving user's
 * SYNORIX, from the user owning the receiving virtual warehouse, or from the receiving ST user's
 * record. Firm name, date and the elements from ElementyProtokoluTel fill the rest.
 */
using ixroRa.Common.Framework;

using DevExpress.XtraReports.UI;
using ixroRa.Common.FENTALIN.XtraRaporty;


namespace ixroRa.Common.FENTALIN
{
	public sealed class RaportProtokolPrzekazaniaTelPresenter : RaportProtokolBazowyTelPresenter
	{
		[ServiceDependency]
		public IWirtualnyMagazynDB _WirtualnyMagazynDB { get; set; }
		[ServiceDependency]
		public IUzytkownicyDB _UzytkownicyDB { get; set; }

		protected override XtraReport UtworzRaport()
		{
			var raport = new XtraProtokolPrzekazaniaTel();

			raport.NazwaFirmy.Value = this._Sesja.Parametry.NazwaFirmy;
			raport.DataProtokolu.Value = this._Protokol.DataProtokolu.ToString(Stale.FORMAT_DATY);

			if (this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W)
			{
				// IdOrganizacjiLokPrzyj.Value throws when the protocol has no receiving
				// organization, so these kinds require one.
				raport.Oddzial.Value = this.LokalizacjaTel(this._Protokol.IdOrganizacjiLokPrzyj.Value,
						this._Protokol.LokalizacjaPrzyjPelna);

				var kontrahent = this._KontrahenciDB.WczytajKontrahenta(
						this._Protokol.SYNORIXUzytkownikaPrzyj, true, true);

				raport.Uzytkownik.Value = this._Protokol.ImieNazwiskoUzytkownikaPrzyj;
				// The Synorix slot shows the IdKontrahenta of the contractor found by the
				// receiving user's SYNORIX, not that SYNORIX text itself.
				raport.Synorix.Value = kontrahent.IdKontrahenta;
				raport.Stanowisko.Value = string.Empty;
			}
			else if (this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS ||
					this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S)
			{
				raport.Oddzial.Value = string.Empty;

				// IdWirtualnegoMagazynuPrzyj.Value throws when the protocol has no receiving
				// virtual warehouse, so PP_BZS and PP_S require one.
				var wirtualnyMagazyn = this._WirtualnyMagazynDB.WczytajWirtualnyMagazyn(
						this._Protokol.IdWirtualnegoMagazynuPrzyj.Value);
				var uzytkownik = this._UzytkownicyDB.OdczytajUzytkownika(wirtualnyMagazyn.IdUzytkownika, false);
				Kontrahent kontrahent = null;
				// A missing user, or a user without IdKthAlt, leaves kontrahent null, and the
				// lines below then print empty user and SYNORIX slots instead of failing.
				if (uzytkownik != null)
				{
					if (uzytkownik.IdKthAlt != null)
					{
						kontrahent = this._KontrahenciDB.WczytajKontrahenta(uzytkownik.IdKthAlt.Value, true, true);
					}
				}

				raport.Uzytkownik.Value = uzytkownik == null ? string.Empty :
						uzytkownik.ImieNazwisko;
				raport.Synorix.Value = kontrahent == null ? string.Empty : kontrahent.IdKontrahenta;
				raport.Stanowisko.Value = string.Empty;
			}
			else if (this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU ||
					this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL)
			{
				raport.Oddzial.Value = this.LokalizacjaTel(this._Protokol.IdOrganizacjiLokPrzyj.Value,
						this._Protokol.LokalizacjaPrzyjPelna);

				var uzytkownikST = this._UzytkownicyStDB.WczytajUzytkownikaST(this._Protokol.IdUzytkownikaStPrzyj.Value);
				var kontrahent = this._KontrahenciDB.WczytajKontrahenta(uzytkownikST.IdKthAlt, true, true);

				raport.Uzytkownik.Value = this._Protokol.ImieNazwiskoUzytkownikaPrzyjUST;
				raport.Synorix.Value = kontrahent.IdKontrahenta;
				// Only in this branch does the position come from a record, the ST user's, instead
				// of being left empty.
				raport.Stanowisko.Value = uzytkownikST.Stanowisko;
			}

			raport.DaneRaportu = this.ElementyProtokoluTel();

			return raport;
		}
	}
}
