/*
 * Runs the protocol tab by tying its presenter to three sub-controllers: Initialize subscribes to
 * their events, and the other members react to them. To add an element, the user picks it in the
 * element browser; that choice opens the element-details panel, and the panel's OK either adds the
 * element to the protocol or saves an edited one through the protocol controller. Command state
 * tracks this flow: the confirm command is enabled only while the protocol has elements, and the
 * browse command is disabled while the browser or the details panel is open. Ending the edit saves
 * the protocol and raises AfterZapiszProtokol with its id.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Kontroler odpowiedzialny za zakładkę Protokołu.
	/// </summary>
	public sealed class ProtokolZakladkaController : ControllerBazowy, IProtokolZakladkaController
	{
		[PresenterDependency]
		public IProtokolZakladkaPresenter _PresenterProtokolZakladka { get; set; }

		[ControllerDependency]
		public IProtokolController _ControllerProtokol { get; set; }

		[ControllerDependency]
		public IElemProtokoluSzczegolyController _ControllerElemProtokoluSzczegoly { get; set; }

		[ControllerDependency]
		public ISElementowPrzegladController _ControllerSElementowPrzeglad { get; set; }

		[ServiceDependency]
		public IElementyProtokoluDB _ElementyProtokoluDB { get; set;}


		/// <summary>
		/// Must run before any sub-controller raises events, since every handler below is attached
		/// here. AutoStart is turned off on the browser, and in this file it is activated only by
		/// the browse command handler.
		/// </summary>
		public override void Initialize()
		{
			_PresenterProtokolZakladka.OnZamknijSElementow += PresenterProtokolZakladka_OnZamknijSElementow;
			_ControllerProtokol.OnEdytujElementProtokolu += ControllerProtokol_OnEdytujElementProtokolu;
			_ControllerProtokol.OnUsunElementProtokolu += ControllerProtokol_OnUsunElementProtokolu;
			_ControllerElemProtokoluSzczegoly.OnOK += ControllerElemProtokoluSzczegoly_OnOK;
			_ControllerElemProtokoluSzczegoly.OnAnuluj += ControllerElemProtokoluSzczegoly_OnAnuluj;
			_ControllerElemProtokoluSzczegoly.OnOdswiez += ControllerElemProtokoluSzczegoly_OnOdswiez;

			_ControllerSElementowPrzeglad.AutoStart = false;
			_ControllerSElementowPrzeglad.OnWybranoSElement += ControllerSElementowPrzeglad_OnWybranoSElement;

		}

		#region Implementacja IProtokolZakladkaController

		/// <summary>
		/// Private backing event exposed only through the explicit interface accessors. It is null
		/// when nobody has subscribed, which is why each place that raises it checks for null
		/// first.
		/// </summary>
		private event Action<Guid> _AfterZapiszProtokol;
		event Action<Guid> IProtokolZakladkaController.AfterZapiszProtokol
		{
			add { _AfterZapiszProtokol += value; }
			remove { _AfterZapiszProtokol -= value; }
		}

		private event Action _OnZakonczPrzeglad;
		event Action IProtokolZakladkaController.OnZakonczPrzeglad
		{
			add { _OnZakonczPrzeglad += value; }
			remove { _OnZakonczPrzeglad -= value; }
		}

		Guid IProtokolZakladkaController.ProtokolIdProtokolu
		{
			get { return _ControllerProtokol.ProtokolIdProtokolu; }
		}
		Guid IProtokolZakladkaController.ProtokolIdRodzaju
		{
			get { return _ControllerProtokol.ProtokolIdRodzaju; }
		}

		/// <summary>
		/// Adding or editing can change the element count, so the confirm command's availability is
		/// recomputed after the call.
		/// </summary>
		void IProtokolZakladkaController.DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e)
		{
			_ControllerProtokol.DodajEdytujProtokol(idProtokolu, akcja, e);
			this.UstawDostepnoscPoleceniaZatwierdz();
		}

		void IProtokolZakladkaController.DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e)
		{
			_ControllerProtokol.DodajElementySTProtokolu(idProtokolu, e);
			this.UstawDostepnoscPoleceniaZatwierdz();
		}

		bool IProtokolZakladkaController.BrakDodawanegoEdytowanegoProtokolu()
		{
			return _PresenterProtokolZakladka.BrakDodawanegoEdytowanegoProtokolu();
		}

		/// <summary>
		/// Both sub-panels are closed first. With przeglad true, both end-edit commands are hidden,
		/// the exit-review command is shown, the browse command is hidden and disabled, and the
		/// presenter switches to review. With false, the end-edit commands are shown and enabled
		/// browsing is visible only for the three listed protocol kinds.
		/// </summary>
		void IProtokolZakladkaController.WyswietlProtokol(bool przeglad)
		{
			_ControllerElemProtokoluSzczegoly.Deactivate();
			_ControllerSElementowPrzeglad.Deactivate();
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaKoniecEdycjiZatw.Id).Visible = !przeglad;
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaKoniecEdycji.Id).Visible = !przeglad;
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaPrzejdzPrzeglad.Id).Visible = przeglad;
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Visible = (!przeglad &&
				(_ControllerProtokol.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S ||
				 _ControllerProtokol.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS ||
				 _ControllerProtokol.ProtokolIdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU));
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = !przeglad;
			if (przeglad)
			{
				_PresenterProtokolZakladka.Przegladaj();
				return;
			}
			_PresenterProtokolZakladka.Edytuj();
		}

		#endregion

		private void UstawDostepnoscPoleceniaZatwierdz()
		{
			// For example, an element count of 0 disables confirmation, and a count of 3 enables
			// it.
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaKoniecEdycjiZatw.Id).Enabled = (_ControllerProtokol.IloscElementowProtokolu > 0);
		}

		/// <summary>
		/// A null IdZakupu marks an element that the browser selection handler built for adding, so
		/// the browser's selected element must still be set here. A non-null value comes from the
		/// edit handler and is saved in place. Both panels are then closed and browsing is
		/// re-enabled.
		/// </summary>
		private void ControllerElemProtokoluSzczegoly_OnOK(ElemProtokoluSzczegolyEventArgs e)
		{
			if (!e.IdZakupu.HasValue)
			{
				_ControllerProtokol.DodajElementyProtokolu(_ControllerProtokol.ProtokolIdProtokolu, 
					_ControllerSElementowPrzeglad.SElementWybrany.IdSElementu, e);
			}
			else
			{
				_ControllerProtokol.ZapiszElementProtokolu(_ControllerProtokol.ProtokolIdProtokolu, e);
			}
			_ControllerElemProtokoluSzczegoly.Deactivate();
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = true;
			_ControllerSElementowPrzeglad.Deactivate();
			this.UstawDostepnoscPoleceniaZatwierdz();
		}

		/// <summary>
		/// Besides closing the panels, this clears the protocol controller's selected element, so
		/// the next edit or add starts clean.
		/// </summary>
		private void ControllerElemProtokoluSzczegoly_OnAnuluj()
		{
			_ControllerElemProtokoluSzczegoly.Deactivate();
			_ControllerProtokol.ElementProtokoluWybrany = null;
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = true;
			_ControllerSElementowPrzeglad.Deactivate();
		}

		/// <summary>
		/// Reloads the details panel using the group of the browser's current selection, so it
		/// relies on that selection being non-null.
		/// </summary>
		private void ControllerElemProtokoluSzczegoly_OnOdswiez(ElemProtokoluSzczegolyEventArgs e)
		{
			_ControllerElemProtokoluSzczegoly.DodanieElementu(_ControllerSElementowPrzeglad.SElementWybrany.IdGrupySr, e);
		}

		/// <summary>
		/// The protocol is saved before subscribers are notified, so they receive the id of a
		/// protocol that is already saved.
		/// </summary>
		private void ZakonczEdycjeProtokolu(bool zatwierdzProtokol)
		{
			_ControllerProtokol.ZapiszProtokol(zatwierdzProtokol);
			if (_AfterZapiszProtokol != null)
			{
				_AfterZapiszProtokol(_ControllerProtokol.ProtokolIdProtokolu);
			}
		}

		#region Obsługa poleceń widoku

		[Command(PolecenieProtokolZakladkaKoniecEdycjiZatw.Id, typeof(IProtokolZakladkaPresenter))]
		void PolecenieProtokolZakladkaKoniecEdycjiZatw_OnWykonaj()
		{
			this.ZakonczEdycjeProtokolu(true);
		}

		[Command(PolecenieProtokolZakladkaKoniecEdycji.Id, typeof(IProtokolZakladkaPresenter))]
		void PolecenieProtokolZakladkaKoniecEdycji_OnWykonaj()
		{
			this.ZakonczEdycjeProtokolu(false);
		}

		/// <summary>
		/// Only raises OnZakonczPrzeglad when there are subscribers; leaving review mode is left to
		/// them.
		/// </summary>
		[Command(PolecenieProtokolZakladkaPrzejdzPrzeglad.Id, typeof(IProtokolZakladkaPresenter))]
		void PolecenieProtokolZakladkaKoniecPrzegladu_OnWykonaj()
		{
			if(_OnZakonczPrzeglad != null)
			{
				_OnZakonczPrzeglad();
			}
		}

		#endregion

		/// <summary>
		/// The arguments carry a null purchase id, which the OK handler treats as an add. Equipment
		/// is set to false and the description is empty. The browser closes once the details panel
		/// opens, and browsing stays disabled until OK or cancel.
		/// </summary>
		void ControllerSElementowPrzeglad_OnWybranoSElement()
		{
			SElement sELementWybrany = _ControllerSElementowPrzeglad.SElementWybrany;
			ElemProtokoluSzczegolyEventArgs event_e = new ElemProtokoluSzczegolyEventArgs(null, sELementWybrany.IdSElementu, 1, sELementWybrany.Symbol, sELementWybrany.Nazwa, false, String.Empty);
			_ControllerElemProtokoluSzczegoly.DodanieElementu(sELementWybrany.IdGrupySr, event_e);
			_ControllerElemProtokoluSzczegoly.Activate();
			_ControllerSElementowPrzeglad.Deactivate();
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = false;
		}

		#region Obsługa poleceń widoku

		/// <summary>
		/// The browse command disables itself while the browser is open. It is re-enabled by the
		/// presenter's close event, by OK or by cancel.
		/// </summary>
		[Command(PolecenieProtokolZakladkaSElementow.Id, typeof(IProtokolZakladkaPresenter))]
		void PolecenieProtokolZakladkaSElementow_OnWykonaj()
		{
			_ControllerSElementowPrzeglad.Activate();
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = false;
		}

		#endregion

		private void PresenterProtokolZakladka_OnZamknijSElementow()
		{
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = true;
		}

		/// <summary>
		/// Only equipment elements can be edited. For any other element, an ApplicationException
		/// propagates out of this handler to whatever raised the edit event, and no panel is
		/// opened.
		/// </summary>
		private void ControllerProtokol_OnEdytujElementProtokolu(Guid idZakupu)
		{
			ElementProtokolu el = _ElementyProtokoluDB.WczytajElementProtokolu(_ControllerProtokol.ProtokolIdProtokolu, idZakupu, false);

			if(!el.Wyposazenie)
			{
				throw new ApplicationException("Możliwa jest tylko edycja wyposażenia.");
			}

			ElemProtokoluSzczegolyEventArgs event_e = new ElemProtokoluSzczegolyEventArgs(idZakupu, el.IdSElementu, 1, el.Symbol, el.Nazwa, el.Wyposazenie, el.Charakterystyka);
			_ControllerElemProtokoluSzczegoly.EdycjaElementu(el.IdGrupySr, event_e);
			_ControllerElemProtokoluSzczegoly.Activate();
			_ControllerSElementowPrzeglad.Deactivate();
			_PresenterProtokolZakladka.Polecenie(PolecenieProtokolZakladkaSElementow.Id).Enabled = false;
		}

		/// <summary>
		/// Cancelling first closes any open details edit and clears the selection, so a panel never
		/// stays open on a removed element. The confirm command's availability is then recomputed
		/// from the new count.
		/// </summary>
		private void ControllerProtokol_OnUsunElementProtokolu(Guid idZakupu)
		{
			this.ControllerElemProtokoluSzczegoly_OnAnuluj();
			_ControllerProtokol.UsunElementProtokolu(idZakupu);
			this.UstawDostepnoscPoleceniaZatwierdz();
		}
	}

	#region Polecenia widoku

	/// <summary>
	/// These Id values link the Command attributes above to the presenter's Polecenie lookups, so
	/// each value must stay unique within this tab.
	/// </summary>
	public sealed class PolecenieProtokolZakladkaKoniecEdycjiZatw : Polecenie
	{
		public const string Id = "012";
	}
	
	public sealed class PolecenieProtokolZakladkaKoniecEdycji : Polecenie
	{
		public const string Id = "011";
	}
	
	public sealed class PolecenieProtokolZakladkaPrzejdzPrzeglad : Polecenie
	{
		public const string Id = "013";
	}
	
	public sealed class PolecenieProtokolZakladkaSElementow : Polecenie
	{
		public const string Id = "014";
	}
	
	#endregion
}
