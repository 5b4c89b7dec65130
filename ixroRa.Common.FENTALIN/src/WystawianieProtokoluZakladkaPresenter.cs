/*
 * Runs the tab for issuing a protocol. WyswietlSzczegolyDlaWystawianegoProtokolu changes the form
 * for the chosen protocol kind: captions and which of commands 015 to 018 are visible. It tells
 * the caller through out flags whether a warehouse, an asset user or a location must be picked.
 * The items to put on the protocol are kept in the view state under Id. Partner data is shown in
 * the form and read back trimmed.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class WystawianieProtokoluZakladkaPresenter : PresenterBazowy<IWystawianieProtokoluZakladkaView>, IWystawianieProtokoluZakladkaPresenter
	{
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST
		{
			get;
			set;
		}

		[ServiceDependency]
		public IKonfiguracjaProtokoluDB _KonfiguracjaProtokoluDB
		{
			get;
			set;
		}

		string IWystawianieProtokoluZakladkaPresenter.SYNORIXDlaWystawianegoProtokolu
		{
			get
			{
				return _Widok.SYNORIXDlaWystawianegoProtokolu.Trim();
			}
		}

		string IWystawianieProtokoluZakladkaPresenter.ImieDlaWystawianegoProtokolu
		{
			get
			{
				return _Widok.ImieDlaWystawianegoProtokolu.Trim();
			}
		}

		string IWystawianieProtokoluZakladkaPresenter.NazwiskoDlaWystawianegoProtokolu
		{
			get
			{
				return _Widok.NazwiskoDlaWystawianegoProtokolu.Trim();
			}
		}

		public override void Initialize()
		{
		}

		EnumIndeksZakladkiWM IWystawianieProtokoluZakladkaPresenter.ZakladkaElementowDoProtokolu
		{
			get
			{
				return _Widok.ZakladkaElementowDoProtokolu;
			}
			set
			{
				_Widok.ZakladkaElementowDoProtokolu = value;
			}
		}

		/// <summary>
		/// Null means no items have been stored for this presenter yet.
		/// </summary>
		ElementyProtokolu IWystawianieProtokoluZakladkaPresenter.ElementyDoProtokolu
		{
			get
			{
				if (!_Widok.StanWidoku.Istnieje(Id))
				{
					return null;
				}
				return (ElementyProtokolu)_Widok.StanWidoku[Id];
			}
			set
			{
				_Widok.StanWidoku[Id] = value;
			}
		}

		/// <summary>
		/// When the active item tab drops to zero items, the view switches to the protocols tab, so
		/// an empty tab is not left open.
		/// </summary>
		void IWystawianieProtokoluZakladkaPresenter.IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc)
		{
			_Widok.IloscElementowDoProtokolu(enumIndeksZakladkiWM, ilosc);
			if (ilosc == 0 && _Widok.ZakladkaElementowDoProtokolu == enumIndeksZakladkiWM)
			{
				_Widok.ZakladkaElementowDoProtokolu = EnumIndeksZakladkiWM.eizProtokoly;
			}
		}

		void IWystawianieProtokoluZakladkaPresenter.WyswietlSzczegolyDlaWystawianegoProtokolu(Guid idRodzaju, out bool wyborWM, out bool wyborUzytkownikaST, out bool wyborLoklizacji)
		{
			// The names and text are cleared first, so an empty kind leaves the form blank.
			_Widok.GrupaProtokoluNazwa = string.Empty;
			_Widok.RodzajProtokoluNazwa = string.Empty;
			_Widok.TrescProtokolu = string.Empty;
			if (idRodzaju == Guid.Empty)
			{
				// For an empty kind, all three flags come back false. Command visibility is left
				// as it was.
				wyborWM = false;
				wyborUzytkownikaST = false;
				wyborLoklizacji = false;
				return;
			}
			// Only these two kinds take items from the virtual warehouse. All other kinds put
			// items into it.
			if (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W || idRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA)
			{
				_Widok.WMDlaWystawianegoProtokoluOpis = "Ze stanu wirtualnego magazynu:";
			}
			else
			{
				_Widok.WMDlaWystawianegoProtokoluOpis = "Na stan wirtualnego magazynu:";
			}
			// Kinds PP_BZS and PZO_ZWM always need a warehouse choice. PP_S, PZO_P, PZO_W and
			// PLI_CA need one only when the session has no virtual warehouse set (DBNull) and the
			// configuration does not limit these protocols to the holder.
			wyborWM = (idRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM || ((idRodzaju == ProtokolyStale.ID_RODZAJU_PP_S || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W || idRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA) && _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value && !_ServiceKonfigST.TylkoPosiadaczWystawiaProtokolyOperujaceNaWM()));
			base.Polecenie("016").Visible = wyborWM;
			wyborUzytkownikaST = (idRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL);
			base.Polecenie("017").Visible = wyborUzytkownikaST;
			// The SYNORIX caption is set only for PZO_P and PZO_W, and command 015 is shown only
			// for these two kinds. For other kinds the caption keeps its earlier value.
			if (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P)
			{
				_Widok.SYNORIXImieNazwiskoDlaWystawianegoProtokoluOpis = "Przekazujący - SYNORIX:";
			}
			else if (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W)
			{
				_Widok.SYNORIXImieNazwiskoDlaWystawianegoProtokoluOpis = "Przyjmujący - SYNORIX:";
			}
			base.Polecenie("015").Visible = (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W);
			// These three kinds show a receiving-location caption, but only PZO_W asks the user to
			// pick one. PZO_P always asks for a source location.
			if (idRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W || idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL)
			{
				_Widok.LokDlaWystawianegoProtokoluOpis = "Lokalizacja przyjmująca:";
				wyborLoklizacji = (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W);
			}
			else if (idRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P)
			{
				_Widok.LokDlaWystawianegoProtokoluOpis = "Z lokalizacji:";
				wyborLoklizacji = true;
			}
			else
			{
				wyborLoklizacji = false;
			}
			base.Polecenie("018").Visible = wyborLoklizacji;
			// The group name, kind name and protocol text come from the stored configuration for
			// this kind.
			KonfiguracjaProtokolu konfiguracjaProtokolu = _KonfiguracjaProtokoluDB.OdczytajKonfiguracjeProtokolu(idRodzaju);
			_Widok.GrupaProtokoluNazwa = konfiguracjaProtokolu.NazwaGrupy;
			_Widok.RodzajProtokoluNazwa = konfiguracjaProtokolu.NazwaRodzaju;
			_Widok.TrescProtokolu = konfiguracjaProtokolu.TrescProtokolu;
		}

		/// <summary>
		/// A null partner clears all four fields. The short name is shown with a label in front.
		/// </summary>
		void IWystawianieProtokoluZakladkaPresenter.WyswietlPartnera(Partner partner)
		{
			_Widok.SYNORIXDlaWystawianegoProtokolu = ((partner == null) ? string.Empty : partner.IdKontrahenta);
			_Widok.ImieDlaWystawianegoProtokolu = ((partner == null) ? string.Empty : partner.Imie);
			_Widok.NazwiskoDlaWystawianegoProtokolu = ((partner == null) ? string.Empty : partner.Nazwisko);
			_Widok.NazwaSkrDlaWystawianegoProtokolu = ((partner == null) ? string.Empty : $"nazwa skrócona: {partner.NazwaSkr}");
		}
	}
}
