/*
 * Builds the phone return protocol report from _Protokol. For PZO_P, the handing user and
 * receiving warehouse fill the slots and the firm name stays blank. For PZO_ZUL, the session firm
 * name and the handing ST user's record are used. Element locations are then rewritten through
 * LokalizacjaTel before the list is attached.
 */
using ixroRa.Common.Framework;

using DevExpress.XtraReports.UI;
using ixroRa.Common.FENTALIN.XtraRaporty;


namespace ixroRa.Common.FENTALIN
{
	public sealed class RaportProtokolZwrotuTelPresenter : RaportProtokolBazowyTelPresenter
	{
		protected override XtraReport UtworzRaport()
		{
			var raport = new XtraProtokolZwrotuTel();

			raport.DataProtokolu.Value = this._Protokol.DataProtokolu.ToString(Stale.FORMAT_DATY);

			if (this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P)
			{
				raport.NazwaFirmy.Value = string.Empty;
				raport.Przyjmujacy.Value = this._Protokol.NazwaMagazynuPrzyj;

				Kontrahent kontrahent = null;
				// The contractor is looked up only when the handing user's SYNORIX is set;
				// otherwise the Synorix slot is left empty.
				if(!string.IsNullOrEmpty(this._Protokol.SYNORIXUzytkownikaPrzek))
				{
					kontrahent = this._KontrahenciDB.WczytajKontrahenta(
							this._Protokol.SYNORIXUzytkownikaPrzek, true, true);
				}

				raport.Uzytkownik.Value = this._Protokol.ImieNazwiskoUzytkownikaPrzek;
				raport.Synorix.Value = kontrahent == null ? string.Empty : kontrahent.IdKontrahenta;
				raport.Stanowisko.Value = string.Empty;
			}
			else if (this._Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL)
			{
				raport.NazwaFirmy.Value = this._Sesja.Parametry.NazwaFirmy;
				raport.Przyjmujacy.Value = this._Protokol.ImieNazwiskoUzytkownikaPrzyjUST;

				// IdUzytkownikaStPrzek.Value throws if the protocol has no handing ST user, so
				// PZO_ZUL requires one.
				var uzytkownikST = this._UzytkownicyStDB.WczytajUzytkownikaST(this._Protokol.IdUzytkownikaStPrzek.Value);
				var kontrahent = this._KontrahenciDB.WczytajKontrahenta(uzytkownikST.IdKthAlt, true, true);
				raport.Uzytkownik.Value = this._Protokol.ImieNazwiskoUzytkownikaPrzekUST;
				raport.Synorix.Value = kontrahent.IdKontrahenta;
				raport.Stanowisko.Value = uzytkownikST.Stanowisko;
			}

			var elementyProtokolu = this.ElementyProtokoluTel();
			foreach (var elProt in elementyProtokolu)
			{
				// Elements without an organization keep their stored location text. The others get
				// LokalizacjaTel's result for their organization and current text.
				if (elProt.IdOrganizacji != null)
				{
					elProt.Lokalizacja = this.LokalizacjaTel(elProt.IdOrganizacji.Value, elProt.Lokalizacja);
				}
			}

			raport.DaneRaportu = elementyProtokolu;

			return raport;
		}
	}
}
