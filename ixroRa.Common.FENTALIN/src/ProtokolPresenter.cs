/*
 * Acts as the presenter for a single protocol screen: it reads and writes protocols and their
 * elements through the injected DB services and pushes the results into the view.
 * DodajEdytujProtokol creates the header on insert, then loads the protocol, fills the view and
 * sets toolbar commands by protocol kind. The other operations rely on values it leaves in the
 * view, such as ProtokolSystem and the header fields. Every element change writes through
 * _ElementyProtokoluDB and then reloads the list via WczytajElementyProtokolu, which also sets
 * commands "000" and "001". Checks against the virtual warehouse read _Sesja.Parametry, and view
 * events for editing or deleting an element are passed on through the presenter's own events.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.Data;
using System.Xml.Linq;

namespace ixroRa.Common.FENTALIN
{
    #region Presenter
    /// <summary>
    /// Works in two directions: calls from outside come through the explicitly implemented
    /// IProtokolPresenter members, and clicks in the view come back in through the events
    /// subscribed in Initialize.
    /// </summary>
    public sealed class ProtokolPresenter : PresenterBazowy<IProtokolView>, IProtokolPresenter
    {
        #region Serwisy

        /// <summary>
        /// Each service property is set from outside through the ServiceDependency attribute, and
        /// no method here checks any of them for null before use.
        /// </summary>
        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        [ServiceDependency]
        public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }

        [ServiceDependency]
        public IKonfiguracjaProtokoluDB _KonfiguracjaProtokoluDB { get; set; }

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IProtokolyAkceptacjaService _ServiceProtokolyAkceptacja { get; set; }

        [ServiceDependency]
        public IEZamowieniaService _EZamowieniaService { get; set; }

		#endregion

		#region Iniicjalizacja
		/// <summary>
		/// Edit and delete events from the view are relayed through the presenter events below. The
		/// extra-data event is handled in place, and it passes the company id from the session to
		/// the element's own handler.
		/// </summary>
		public override void Initialize()
		{
			_Widok.OnEdytujElementProtokolu += Widok_OnEdytujElementProtokolu;
			_Widok.OnUsunElementProtokolu += Widok_OnUsunElementProtokolu;
			_Widok.OnObslugaDodatkowychDanych += elementProtokolu => elementProtokolu.ObslugaDodatkowychDanych(_Sesja.Parametry.IdFirmy);
		}

		/// <summary>
		/// Clears both the header and the element list by passing null in non-browse mode, and does
		/// so before the base class deactivates.
		/// </summary>
		public override void Deactivate()
		{
			_Widok.WyswietlDaneProtokolu(null, false);
			_Widok.WyswietlElementyProtokolu(null, false);
			base.Deactivate();
		}
		#endregion

		#region Zdarzenia
		/// <summary>
		/// Private backing event, reachable only through the explicit interface member.
		/// Widok_OnEdytujElementProtokolu raises it.
		/// </summary>
		private event Action<Guid> _OnEdytujElementProtokolu;
		event Action<Guid> IProtokolPresenter.OnEdytujElementProtokolu
		{
			add { _OnEdytujElementProtokolu += value; }
			remove { _OnEdytujElementProtokolu -= value; }
		}

		/// <summary>
		/// Backing event for element deletion, raised by Widok_OnUsunElementProtokolu.
		/// </summary>
		private event Action<Guid> _OnUsunElementProtokolu;
		event Action<Guid> IProtokolPresenter.OnUsunElementProtokolu
		{
			add { _OnUsunElementProtokolu += value; }
			remove { _OnUsunElementProtokolu -= value; }
		}
		#endregion

		#region Właściwości
		/// <summary>
		/// These properties pass straight through to the view, so the presenter keeps no copy of
		/// the protocol id, kind, selection or count.
		/// </summary>
		Guid IProtokolPresenter.ProtokolIdProtokolu
		{
			get { return _Widok.ProtokolIdProtokolu; }
		}

		Guid IProtokolPresenter.ProtokolIdRodzaju
		{
			get	{ return _Widok.ProtokolIdRodzaju; }
		}

		ElementProtokolu IProtokolPresenter.ElementProtokoluWybrany
		{
			// Write-only from outside. The presenter itself reads the selection from _Widok when
			// it saves an element.
			set	{ _Widok.ElementProtokoluWybrany = value; }
		}

		int IProtokolPresenter.IloscElementowProtokolu
		{
			get	{ return _Widok.IloscElementowProtokolu; }
		}
		#endregion

		#region Pozostałe publiczne

		/// <summary>
		/// Builds e.IloscElementow new elements that share the same protocol, element id, symbol,
		/// equipment flag and description, each with a fresh IdZakupu. All of them go to the
		/// database in one call, and then the list is reloaded in edit mode.
		/// </summary>
		void IProtokolPresenter.DodajElementyProtokolu(Guid idProtokolu, Guid idSElementu, ElemProtokoluSzczegolyEventArgs e)
		{
			// Codes can only be attached when a single element is being added. For example, 3
			// elements with 2 codes throws here before anything is written. With 0 elements the
			// loop is skipped and an empty collection goes to DodajElementy.
			if (e.IloscElementow > 1 && e.KodyZakupu != null && e.KodyZakupu.Count > 0)
				throw new ApplicationException("Nie można dodać kodów ponieważ zadeklarowano więcej niż 1 element.");

			var elementyProtokolu = new ElementyProtokolu();

			for (var i = 0; i < e.IloscElementow; i++)
			{
				var elementProtokolu = new ElementProtokolu
				{
					IdProtokolu = idProtokolu,
					IdZakupu = Guid.NewGuid(),
					IdSElementu = idSElementu,
					Symbol = e.SymbolElementu,
					Wyposazenie = e.Wyposazenie,
					Charakterystyka = e.Charakterystyka,
					KodyElementuProtokolu = e.KodyZakupu
				};
				// Default extra-data values depend on the company id in the session and are set on
				// each element separately.
				elementProtokolu.PrzypiszDomyslneWartosciDlaDodatkowychDanych(_Sesja.Parametry.IdFirmy);
				elementyProtokolu.Add(elementProtokolu);
			}
			_ElementyProtokoluDB.DodajElementy(elementyProtokolu);

			WczytajElementyProtokolu(idProtokolu, false);
		}

		/// <summary>
		/// Changes only Charakterystyka and the codes of the element currently selected in the
		/// view. An element must be selected, because the code dereferences it without a check.
		/// </summary>
		void IProtokolPresenter.ZapiszElementProtokolu(Guid idProtokolu, ElemProtokoluSzczegolyEventArgs e)
		{
            var elementProtokolu = _Widok.ElementProtokoluWybrany;
            elementProtokolu.Charakterystyka = e.Charakterystyka;
            elementProtokolu.KodyElementuProtokolu = e.KodyZakupu;
            _ElementyProtokoluDB.EdytujElement(elementProtokolu);
            // Reloading the list gives the view fresh objects, so the edited element is put back
            // as the selection right after.
            WczytajElementyProtokolu(idProtokolu, false);
            _Widok.ElementProtokoluWybrany = elementProtokolu;
		}

		/// <summary>
		/// The EZ XML is fetched while the element still exists, then the element is deleted and
		/// the list reloaded. The EZ receipt document is removed last and only when XML came back,
		/// so if that final call throws, the local deletion has already happened.
		/// </summary>
		void IProtokolPresenter.UsunElementProtokolu(Guid idZakupu)
		{
			//usunięcie dokumentu przyjęcia w EZ
			XDocument daneEZ = _EZamowieniaService.DaneProtokoluXml(
				new Protokol{ IdProtokolu = _Widok.ProtokolIdProtokolu, System = _Widok.ProtokolSystem },
				idZakupu);
			// Only the protocol id and IdZakupu identify the row to delete.
			_ElementyProtokoluDB.UsunElement(new ElementProtokolu { IdProtokolu = _Widok.ProtokolIdProtokolu, IdZakupu = idZakupu });
			WczytajElementyProtokolu(_Widok.ProtokolIdProtokolu, false);
			if (daneEZ != null)
				_EZamowieniaService.UsunProtokolPrzyjeciaNaStan(daneEZ);
		}

		/// <summary>
		/// The transferring user's name is captured before the insert, and only for PZO_ZUL and
		/// PLI_BZC. It stays empty when no user was chosen.
		/// </summary>
		void IProtokolPresenter.DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e)
		{
			//określenie użytkownika, który przekazuje ST
			string uzytkownikString = string.Empty;
			if (_Widok.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL ||
				_Widok.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC)
			{
				UzytkownikSTBazowy st = e.UzytkownikSTWybranychElementowST;
				if (st != null)
					uzytkownikString = st.ImieNazwisko;
			}

			// The elements are written and the list is reloaded before the header fields are
			// updated, so the list shows the new elements even if the creator check further down
			// throws.
			_ElementyProtokoluDB.DodajElementyST(e.ElementyStProtokolu);
			WczytajElementyProtokolu(idProtokolu, false);

			//test dla użytkownika przekazującego i pobieranego magazyn z parametrów
			
			if (_Widok.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL ||
				_Widok.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC)
			{
				// Writes the name captured above, which is empty if no user was chosen.
				_Widok.ProtokolUzytkStPrzekazujacy = uzytkownikString;
			}
			//test dla użytkownika bez magazynu
			else if (_Widok.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM && _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value)
			{
				// This applies to PZO_ZWM when the session has no virtual warehouse. The protocol
				// is read again, it must have been created by the logged-in alternate user, and
				// its source warehouse name is shown.
				Protokol protokol = _ProtokolyDB.WczytajProtokol(idProtokolu);
				protokol.WyjatekJesliUtworzylInnyNizZalogowany((Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA]);
				_Widok.ProtokolNazwaMagazynuPrzek = protokol.NazwaMagazynuPrzek;	
			}      
		}

		/// <summary>
		/// Throws only when both conditions hold: the configuration demands a holder and the
		/// session has no virtual warehouse. If the configuration does not demand one, a user
		/// without a warehouse passes.
		/// </summary>
		private void WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(string symbol)
		{
			if (_ServiceKonfigST.TylkoPosiadaczWystawiaProtokolyOperujaceNaWM()
				&& _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value)
			{
				throw new ApplicationException(string.Format("Użytkownik wystawiający protokół {0} musi posiadać \"Wirualny Magazyn\".",
																symbol));
			}
		}

		/// <summary>
		/// Unlike the check above, this ignores the configuration and throws whenever the session
		/// holds a virtual warehouse.
		/// </summary>
		private void WyjatekJesliUzytkownikWystawiajacyProtokolPosiadaWM(string symbol)
		{
			if (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != DBNull.Value)
			{
				throw new ApplicationException(string.Format("Użytkownik wystawiający protokół {0} nie może posiadać \"Wirtualnego Magazynu\".",
																symbol));
			}
		}

		/// <summary>
		/// The session's own warehouse takes precedence. The value from the form is used only when
		/// the session entry is DBNull. For example, a session holding warehouse A returns A even
		/// if the form chose B.
		/// </summary>
		private Guid IdWirtualnegoMagazynuDlaWystawianegoProtokolu(WystawianieProtokoluZakladkaEventArgs daneDlaWystawianegoProtokolu)
		{
			if (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value)
			{
				return daneDlaWystawianegoProtokolu.IdWirtualnegoMagazynuDlaWystawianegoProtokolu;
			}
			return (Guid)_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU];
		}

		/// <summary>
		/// Only STR_INSERT creates a protocol. After that, every action reloads the protocol from
		/// the database, fills the header, sets command visibility and shows or clears the element
		/// list. The reloaded protocol is returned.
		/// </summary>
		Protokol IProtokolPresenter.DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs daneDlaWystawianegoProtokolu)
		{
			Protokol protokol;
			if (akcja == Stale.STR_INSERT)
			{
				Guid rodzajProtokolu = daneDlaWystawianegoProtokolu.IdRodzajuDlaWystawianegoProtokolu;
				// The configuration is read before the kind is checked, so an unsupported kind
				// still reaches the database once before the throw below.
				KonfiguracjaProtokolu konfiguracjaProtokolu = _KonfiguracjaProtokoluDB.OdczytajKonfiguracjeProtokolu(rodzajProtokolu);
				//
				Guid? idUzytkownikaStPrzyj = null;
				Guid? idWirtualnegoMagazynuPrzek = null;
				Guid? idWirtualnegoMagazynuPrzyj = null;
				Guid? idOrganizacjiLokPrzek = null;
				Guid? idOrganizacjiLokPrzyj = null;
				//
				string nazwiskoUzytkownikaPrzek = null;
				string imieUzytkownikaPrzek = null;
				string synorixUzytkownikaPrzek = null;
				string nazwiskoUzytkownikaPrzyj = null;
				string imieUzytkownikaPrzyj = null;
				string synorixUzytkownikaPrzyj = null;
				//

				if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PP_S)
				{
					// Passes only if the user holds a warehouse or the configuration does not
					// demand one. The receiving warehouse then comes from the session if present,
					// otherwise from the form.
					WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PP_S);
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniany o IdWirtualnegoMagazynu
					idWirtualnegoMagazynuPrzyj = IdWirtualnegoMagazynuDlaWystawianegoProtokolu(daneDlaWystawianegoProtokolu);
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PP_BZS)
				{
					// This user has no warehouse and the configuration must demand holders.
					// Because the session has no warehouse at this point, the receiving warehouse
					// is taken directly from the form.
					WyjatekJesliUzytkownikWystawiajacyProtokolPosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PP_BZS);
					//walidacja o zgodgę konfiguracji dot. Tylko posiadacz WM wystawia protokoły operujące na WM
					if (!_ServiceKonfigST.TylkoPosiadaczWystawiaProtokolyOperujaceNaWM())
					{
						throw new ApplicationException(string.Format("Zgodnie z konfiguracją posiadacz WM oraz pracownik BZ " +
							"muszą przyjmować elementy na stan WM protokołem {0}.", ProtokolyStale.SYMBOL_PROTOKOLU_PP_S));
					}
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniany o IdWirtualnegoMagazynu
					idWirtualnegoMagazynuPrzyj = daneDlaWystawianegoProtokolu.IdWirtualnegoMagazynuDlaWystawianegoProtokolu;
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PP_BZU)
				{
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniana o UzytkownikaST
					idUzytkownikaStPrzyj = daneDlaWystawianegoProtokolu.IdUzytkownikaStDlaWystawianegoProtokolu;
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniane o OrganizacjiLokWew
					idOrganizacjiLokPrzyj = daneDlaWystawianegoProtokolu.IdOrganizacjiDlaWystawianegoProtokolu;
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PLI_CA)
				{
					// Same holder check as PP_S, but the resolved warehouse goes to the
					// transferring side.
					WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PLI_CA);
					//dla polecenia "Lokalizacja przekazująca" - Uzupełniany o IdWirtualnegoMagazynuPrzek.
					idWirtualnegoMagazynuPrzek = IdWirtualnegoMagazynuDlaWystawianegoProtokolu(daneDlaWystawianegoProtokolu);
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PLI_BZC)
				{
					WyjatekJesliUzytkownikWystawiajacyProtokolPosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PLI_BZC);
					//Zatrzymaj - nie ustawiamy idLokalizacjiPrzekazującej,
					//ponieważ, to element musi być przekazywającym,
					//ale nie zostanie jeszcze przekazany, tylko podpisany w trakcie akceptacji
					//protokołu w innej lokalizacji (dla której narazie ST przekazywany jest dla użytkownika,
					//żeby użytkownik widział ST na allegro)
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PZO_P)
				{
					// Receiving warehouse from session or form. The organization and the typed
					// surname, first name and SYNORIX go to the transferring side.
					WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PZO_P);
					//dla polecenia "Lokalizacja przyjmująca" - Uzupełniany o IdWirtualnegoMagazynuPrzyj
					idWirtualnegoMagazynuPrzyj = IdWirtualnegoMagazynuDlaWystawianegoProtokolu(daneDlaWystawianegoProtokolu);
					//dla polecenia "Lokalizacja przekazująca" - uzupełniane o OrganizacjiLokWew
					idOrganizacjiLokPrzek = daneDlaWystawianegoProtokolu.IdOrganizacjiDlaWystawianegoProtokolu;
					//
					nazwiskoUzytkownikaPrzek = daneDlaWystawianegoProtokolu.NazwiskoDlaWystawianegoProtokolu;
					// Only PZO_P fills the transferring-side person fields, and command "004" is
					// shown only for PZO_P further down.
					imieUzytkownikaPrzek = daneDlaWystawianegoProtokolu.ImieDlaWystawianegoProtokolu;
					synorixUzytkownikaPrzek = daneDlaWystawianegoProtokolu.SYNORIXDlaWystawianegoProtokolu;
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PZO_W)
				{
					// The mirror of PZO_P: warehouse on the transferring side, organization and
					// typed person on the receiving side.
					WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PZO_W);
					//dla polecenia "Lokalizacja przekazująca" - Uzupełniany o IdWirtualnegoMagazynuPrzek
					idWirtualnegoMagazynuPrzek = IdWirtualnegoMagazynuDlaWystawianegoProtokolu(daneDlaWystawianegoProtokolu);
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniane o OrganizacjiLokWew
					idOrganizacjiLokPrzyj = daneDlaWystawianegoProtokolu.IdOrganizacjiDlaWystawianegoProtokolu;
					//
					nazwiskoUzytkownikaPrzyj = daneDlaWystawianegoProtokolu.NazwiskoDlaWystawianegoProtokolu;
					// Only PZO_W fills the receiving-side person fields, which matches command
					// "006" being shown only for PZO_W.
					imieUzytkownikaPrzyj = daneDlaWystawianegoProtokolu.ImieDlaWystawianegoProtokolu;
					synorixUzytkownikaPrzyj = daneDlaWystawianegoProtokolu.SYNORIXDlaWystawianegoProtokolu;
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PZO_ZWM)
				{
					// The transferring warehouse comes only from the session, so it is left empty
					// when the configuration allowed a user without one. The receiving warehouse
					// comes from the form.
					WyjatekJesliUzytkownikWystawiajacyProtokolNiePosiadaWM(ProtokolyStale.SYMBOL_PROTOKOLU_PZO_ZWM);
					//dla polecenia "Lokalizacja przekazująca" - Uzupełniany o IdWirtualnegoMagazynuPrzek
					idWirtualnegoMagazynuPrzek = _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU].AsNullable<Guid>();
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniany o IdWirtualnegoMagazynuPrzyj
					idWirtualnegoMagazynuPrzyj = daneDlaWystawianegoProtokolu.IdWirtualnegoMagazynuDlaWystawianegoProtokolu;
				}
				else if (rodzajProtokolu == ProtokolyStale.ID_RODZAJU_PZO_ZUL)
				{
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniana o UzytkownikaST
					idUzytkownikaStPrzyj = daneDlaWystawianegoProtokolu.IdUzytkownikaStDlaWystawianegoProtokolu;
					//dla polecenia "Lokalizacja przyjmująca" - uzupełniane o OrganizacjiLokWew
					idOrganizacjiLokPrzyj = daneDlaWystawianegoProtokolu.IdOrganizacjiDlaWystawianegoProtokolu;
				}
				else
				{
					// An unknown kind stops the insert before any protocol or element is written.
					throw new ApplicationException("Nieobsługiwany rodzaj protokołu.");
				}

				// Stays null when the form gave no ST elements. Each given element is tied to the
				// new protocol id and keeps its ancestor protocol, IdZakupu and row version, with
				// blank description and extra data.
				ElementyProtokolu elementyStProtokoluDoDodania = null;
				if (daneDlaWystawianegoProtokolu.ElementyStProtokoluDoDodania != null)
				{
					elementyStProtokoluDoDodania = new ElementyProtokolu();
					foreach (var pst in daneDlaWystawianegoProtokolu.ElementyStProtokoluDoDodania)
					{
						elementyStProtokoluDoDodania.Add(new ElementProtokolu
						{
							IdProtokolu = idProtokolu,
							IdProtokoluPrzodka = pst.IdProtokoluPrzodka,
							IdZakupu = pst.IdZakupu,
							Wyposazenie = false,
							Charakterystyka = string.Empty,
							DodatkoweDane = 0,
							DodatkoweDane1 = string.Empty,
							DodatkoweDane2 = string.Empty,
							KeWersjaWiersza = pst.KeWersjaWiersza,
							KodyElementuProtokolu = null
						});
					}
				}

				//dodanie protokołu
				_ProtokolyDB.DodajProtokol(new Protokol
				{
					IdProtokolu = idProtokolu,
					IdUzytkownikaStPrzek = null,
					IdUzytkownikaStPrzyj = idUzytkownikaStPrzyj,
					IdWirtualnegoMagazynuPrzek = idWirtualnegoMagazynuPrzek,
					IdWirtualnegoMagazynuPrzyj = idWirtualnegoMagazynuPrzyj,
					IdOrganizacjiLokPrzek = idOrganizacjiLokPrzek,
					IdOrganizacjiLokPrzyj = idOrganizacjiLokPrzyj,
					NazwiskoUzytkownikaPrzek = nazwiskoUzytkownikaPrzek,
					ImieUzytkownikaPrzek = imieUzytkownikaPrzek,
					SYNORIXUzytkownikaPrzek = synorixUzytkownikaPrzek,
					NazwiskoUzytkownikaPrzyj = nazwiskoUzytkownikaPrzyj,
					ImieUzytkownikaPrzyj = imieUzytkownikaPrzyj,
					SYNORIXUzytkownikaPrzyj = synorixUzytkownikaPrzyj
				},
				konfiguracjaProtokolu.IdKonfiguracjiProtokolu, null, null, null,
				elementyStProtokoluDoDodania, false, string.Empty, EnumSystemDravodor.ixroRa, null, null, false);
			}

			// Runs for every action and hides six commands first. The kind checks below then show
			// each one again only for kinds whose insert branch fills the matching field.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
			{
				base.Polecenie("003").Visible = false;
				base.Polecenie("005").Visible = false;
				base.Polecenie("007").Visible = false;
				base.Polecenie("008").Visible = false;
				base.Polecenie("009").Visible = false;
				base.Polecenie("010").Visible = false;
			}

			//przygotowanie formularza
			protokol = _ProtokolyDB.WczytajProtokol(idProtokolu);

			//test użytkownika robiącego zmiany dla protokołu
			if (akcja == Stale.STR_UPDATE)
			{
				// Only updates check the creator. Browse and insert skip the check.
				protokol.WyjatekJesliUtworzylInnyNizZalogowany((Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA]);
			}

			//wyświetlenie w nagłówku danych o protokole
			_Widok.WyswietlDaneProtokolu(new Protokoly { protokol }, akcja != Stale.STR_BROWSE && _ServiceProtokolyAkceptacja.AutoAkceptacjaPoZatwierdzeniu(protokol, _Sesja.Parametry.IdUzytkownikaST()));
			_Widok.ProtokolStatus = protokol.Status;
			_Widok.ProtokolTresc = protokol.Tresc;
			_Widok.ProtokolSymbolGrupy = protokol.SymbolGrupy;
			_Widok.ProtokolNazwaGrupy = protokol.NazwaGrupy;
			_Widok.ProtokolSymbolRodzaju = protokol.SymbolRodzaju;
			_Widok.ProtokolNazwaRodzaju = protokol.NazwaRodzaju;
			_Widok.ProtokolOpis = protokol.Opis;
			// The label is empty only for an exact empty string. A null Uwagi fails this
			// comparison and gets a label.
			if (protokol.Uwagi == string.Empty)
				_Widok.ProtokolUwagiOpis = string.Empty;
			else
			{
				if (protokol.AkceptacjaProtokolu == EnumAkceptacjaProtokolu.Odrzucony)
					_Widok.ProtokolUwagiOpis = "Przyczyna odrzucenia:";
				else
					_Widok.ProtokolUwagiOpis = "Uwagi:";
			}
			_Widok.ProtokolUwagi = protokol.Uwagi;
			_Widok.ProtokolSystem = protokol.System;
			// Command "002" is read-only in browse mode.
			base.Polecenie("002").ReadOnly = (akcja == Stale.STR_BROWSE);
			_Widok.ProtokolLpModyfikacji = protokol.LpModyfikacji;
			// Shows the committee label only when the protocol handles a committee.
			_Widok.ProtokolKomisjaOpis = (protokol.ObslugaKomisji() ? "Komisja likwidacyjna:" : string.Empty);
			//#0
			_Widok.ProtokolUzytkStPrzekazujacy = protokol.ImieNazwiskoUzytkownikaPrzekUST;
			// Shown for PLI_BZC and PZO_ZUL, the same two kinds for which DodajElementySTProtokolu
			// records the transferring ST user.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("003").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL;
			_Widok.ProtokolUzytkStPrzekazujacyImie = protokol.ImieUzytkownikaPrzek;
			_Widok.ProtokolUzytkStPrzekazujacyNazwisko = protokol.NazwiskoUzytkownikaPrzek;
			_Widok.ProtokolUzytkStPrzekazujacySYNORIX = protokol.SYNORIXUzytkownikaPrzek;
			//#1
			if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P)
			{
				// Shown only for PZO_P and editable except in browse mode. Every other kind gets
				// it hidden and read-only.
				base.Polecenie("004").Visible = true;
				base.Polecenie("004").ReadOnly = (akcja == Stale.STR_BROWSE);
			}
			else
			{
				base.Polecenie("004").Visible = false;
				base.Polecenie("004").ReadOnly = true;
			}
			//#2
			_Widok.ProtokolUzytkStPrzyjmujacy = protokol.ImieNazwiskoUzytkownikaPrzyjUST;
			// Shown for PP_BZU and PZO_ZUL, the kinds whose insert sets the receiving ST user.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("005").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL;
			_Widok.ProtokolUzytkStPrzyjmujacyImie = protokol.ImieUzytkownikaPrzyj;
			_Widok.ProtokolUzytkStPrzyjmujacyNazwisko = protokol.NazwiskoUzytkownikaPrzyj;
			_Widok.ProtokolUzytkStPrzyjmujacySYNORIX = protokol.SYNORIXUzytkownikaPrzyj;
			//#3
			if (protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W)
			{
				// Same pattern as "004", but for PZO_W.
				base.Polecenie("006").Visible = true;
				base.Polecenie("006").ReadOnly = (akcja == Stale.STR_BROWSE);
			}
			else
			{
				base.Polecenie("006").Visible = false;
				base.Polecenie("006").ReadOnly = true;
			}
            //#4]
            _Widok.ProtokolNazwaMagazynuPrzek = protokol.NazwaMagazynuPrzek;
			// Shown for PLI_CA, PZO_W and PZO_ZWM, the kinds whose insert sets the transferring
			// warehouse.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("007").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM;
			//#5
			_Widok.ProtokolNazwaMagazynuPrzyj = protokol.NazwaMagazynuPrzyj;
			// Shown for PP_S, PP_BZS, PZO_P and PZO_ZWM, the kinds whose insert sets the receiving
			// warehouse.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("008").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM;
			//#6
			_Widok.ProtokolLokalizacjaPrzekazujaca = protokol.LokalizacjaPrzekPelna;
			// Shown only for PZO_P, the single kind that sets the transferring organization.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("009").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P;
			//#7
			_Widok.ProtokolLokalizacjaPrzyjmujaca = protokol.LokalizacjaPrzyjPelna;
			// Shown for PP_BZU, PZO_W and PZO_ZUL, the kinds that set the receiving organization.
			if (true) //to do wyciętego kodu parametry dla widoczności przycisków w pasku narzędzi
				base.Polecenie("010").Visible =
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W ||
					 protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL;

			//wyświetlenie w body listy elementów protokołu
			if (akcja == Stale.STR_UPDATE ||
				 akcja == Stale.STR_BROWSE ||
				 (akcja == Stale.STR_INSERT &&
				 daneDlaWystawianegoProtokolu.ElementyStProtokoluDoDodania != null &&
				 daneDlaWystawianegoProtokolu.ElementyStProtokoluDoDodania.Count > 0))
			{
				// The list is loaded for update, for browse, and for an insert with at least one
				// ST element.
				WczytajElementyProtokolu(idProtokolu, (akcja == Stale.STR_BROWSE));
			}
			else
			{
				// An insert with a null or empty ST list shows no elements. Because
				// WczytajElementyProtokolu is skipped, commands "000" and "001" keep their earlier
				// visibility.
				_Widok.WyswietlElementyProtokolu(null, (akcja == Stale.STR_BROWSE));
			}
			return protokol;
		}

		/// <summary>
		/// Trims the seven text fields and writes them back into the view, so each view field must
		/// be non-null. The header is then saved together with the view's element list.
		/// </summary>
		void IProtokolPresenter.ZapiszProtokol(int idKomisji, bool zatwierdzProtokol)
		{
			_Widok.ProtokolUzytkStPrzekazujacyNazwisko = _Widok.ProtokolUzytkStPrzekazujacyNazwisko.Trim();
			_Widok.ProtokolUzytkStPrzekazujacyImie = _Widok.ProtokolUzytkStPrzekazujacyImie.Trim();
			_Widok.ProtokolUzytkStPrzekazujacySYNORIX = _Widok.ProtokolUzytkStPrzekazujacySYNORIX.Trim();
			_Widok.ProtokolUzytkStPrzyjmujacyNazwisko = _Widok.ProtokolUzytkStPrzyjmujacyNazwisko.Trim();
			_Widok.ProtokolUzytkStPrzyjmujacyImie = _Widok.ProtokolUzytkStPrzyjmujacyImie.Trim();
			_Widok.ProtokolUzytkStPrzyjmujacySYNORIX = _Widok.ProtokolUzytkStPrzyjmujacySYNORIX.Trim();
			_Widok.ProtokolOpis = _Widok.ProtokolOpis.Trim();

			// Short-circuit evaluation means the protocol is read from the database only when
			// approval is requested and the view's auto-acceptance flag is set.
			bool autoAkceptacjaProtokolu = zatwierdzProtokol && _Widok.AutoAkceptacja
				&& _ServiceProtokolyAkceptacja.AutoAkceptacjaPoZatwierdzeniu(_ProtokolyDB.WczytajProtokol(_Widok.ProtokolIdProtokolu),
				_Sesja.Parametry.IdUzytkownikaST());

			// Only the fields listed here are sent, so values such as Tresc or Uwagi are not taken
			// from the view. Afterwards the local counter moves ahead, for example from 5 to 7 on
			// approval or to 6 on a plain save.
			_ProtokolyDB.EdytujProtokol(new Protokol
			{
				IdProtokolu = _Widok.ProtokolIdProtokolu,
				Status = _Widok.ProtokolStatus,
				NazwiskoUzytkownikaPrzek = _Widok.ProtokolUzytkStPrzekazujacyNazwisko,
				ImieUzytkownikaPrzek = _Widok.ProtokolUzytkStPrzekazujacyImie,
				SYNORIXUzytkownikaPrzek = _Widok.ProtokolUzytkStPrzekazujacySYNORIX,
				NazwiskoUzytkownikaPrzyj = _Widok.ProtokolUzytkStPrzyjmujacyNazwisko,
				ImieUzytkownikaPrzyj = _Widok.ProtokolUzytkStPrzyjmujacyImie,
				SYNORIXUzytkownikaPrzyj = _Widok.ProtokolUzytkStPrzyjmujacySYNORIX,
				Opis = _Widok.ProtokolOpis,
				LpModyfikacji = _Widok.ProtokolLpModyfikacji,
				IdKomisji = idKomisji
			}, _Widok.ElementyProtokolu, zatwierdzProtokol, autoAkceptacjaProtokolu);

			//po zapisie - aby sie nie wywaliło - zwiększenie modyfikacji dla odświeżenia danych,
			//plus podwójnie dla zatwierdzenia i podwójnie i potencjalnie dla przyjęcia
			_Widok.ProtokolLpModyfikacji += zatwierdzProtokol ? 2 : 1;
		}
		#endregion

		#region Pozostałe prywatne
		/// <summary>
		/// The fresh element list replaces the view's list, and this is the one place that sets
		/// commands "000" and "001".
		/// </summary>
		private void WczytajElementyProtokolu(Guid idProtokolu, bool przeglad)
		{
			//pobranie danych z bazy i wyświetlenie
			_Widok.WyswietlElementyProtokolu(_ElementyProtokoluDB.WczytajElementyProtokolu(idProtokolu, true, true), przeglad);

			//parametr trybu pracy paska narzędzi
			base.Polecenie("000").Visible =
				!przeglad && _Sesja.Parametry[Stale.ID_UZYTKOWNIKA] != DBNull.Value &&
				_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value;
			// "001" depends only on the mode. "000" also requires a user id in the session and no
			// virtual warehouse.
			base.Polecenie("001").Visible = !przeglad;
		}
		#endregion

		#region Zdarzenia widoku
		/// <summary>
		/// Relays the view event only when someone has subscribed; with no subscriber the click is
		/// dropped.
		/// </summary>
		private void Widok_OnEdytujElementProtokolu(Guid idZakupu)
		{
			if (_OnEdytujElementProtokolu != null)
				_OnEdytujElementProtokolu(idZakupu);
		}

		/// <summary>
		/// Same relay for deletion. The handler, not this method, decides whether
		/// UsunElementProtokolu gets called.
		/// </summary>
		private void Widok_OnUsunElementProtokolu(Guid idZakupu)
		{
			if (_OnUsunElementProtokolu != null)
				_OnUsunElementProtokolu(idZakupu);
		}
		#endregion
	}
	#endregion
}
