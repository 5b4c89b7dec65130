/*
 * Drives the tab for issuing a handover protocol to an ST user. Picking an ST user fills the
 * organization lookup with that user's location and activates it; clearing the user deactivates
 * the lookup and empties it. Command "074" is enabled only while both a user and an organization
 * are chosen. Running it raises OnWystawProtokol with kind PZO_ZUL and the two ids, while "075"
 * raises OnAnulujWystawianieProtokolu. Run and both lookup events recompute the command state.
 */
using System;
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public sealed class WystawianieProtokoluPrzekazaniaController :
			ControllerBazowy, IWystawianieProtokoluPrzekazaniaController
	{
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }

		[PresenterDependency]
		public IWystawianieProtokoluPrzekazaniaPresenter _PresenterWystawianieProtokoluPrzekazania { get; set; }

		[ControllerDependency(typeof(UzytkownicySTLookupController))]
		public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }

		[ControllerDependency]
		public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

		[ServiceDependency]
		public IOrganizacjeDB _OrganizacjeDB { get; set; }

		public override void Initialize()
		{
			this._ControllerUzytkownicySTLookup.OnWybranoUzytkownikaST +=
					new Action(this.ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST);


			this._ControllerOrganizacjeLookup.OnWybranoOrganizacje +=
					new Action<Guid?>(this.ControllerOrganizacjeLookup_OnWybranoOrganizacje);
		}

		public override void Run()
		{
			base.Run();

			// Sets the command state for whatever selections the lookups hold when the tab starts
			// running.
			this.UstawDostepnoscPoleceniaWystaw();
		}

		public override void Activate()
		{
			base.Activate();

			// Without an ST user, the organization lookup is switched off and the location caption
			// cleared.
			if (this._ControllerUzytkownicySTLookup.IdUzytkownikaST == null)
			{
				this._ControllerOrganizacjeLookup.Deactivate();
				this._PresenterWystawianieProtokoluPrzekazania.LokalizacjaOpis = false;
			}

			// This runs on every activation, so returning to the tab without a user reopens the
			// user lookup in UpDown mode; with the modal setting, the lookup is left alone.
			if (!this._ServiceKonfigST.SUzytkownikowStShowModal())
			{
				if (this._ControllerUzytkownicySTLookup.IdUzytkownikaST == null)
				{
					this._ControllerUzytkownicySTLookup.Activate(
							new TrybLookupEventArgs(EnumTrybLookup.UpDown));
				}
			}
		}

		#region IWystawianieProtokoluPrzekazaniaController Members

		event Action<WystawianieProtokoluZakladkaEventArgs> _OnWystawProtokol;
		event Action<WystawianieProtokoluZakladkaEventArgs> IWystawianieProtokoluPrzekazaniaController.OnWystawProtokol
		{
			add { this._OnWystawProtokol += value; }
			remove { this._OnWystawProtokol -= value; }
		}

		event Action _OnAnulujWystawianieProtokolu;
		event Action IWystawianieProtokoluPrzekazaniaController.OnAnulujWystawianieProtokolu
		{
			add { this._OnAnulujWystawianieProtokolu += value; }
			remove { this._OnAnulujWystawianieProtokolu -= value; }
		}

		Guid? IWystawianieProtokoluPrzekazaniaController.IdUzytkownikaST
		{
			get { return this._ControllerUzytkownicySTLookup.IdUzytkownikaST; }
			set
			{
				this._ControllerUzytkownicySTLookup.IdUzytkownikaST = value;
				// The handler is called directly, so setting the user from code updates the
				// organization, caption and command state the same way a choice in the lookup
				// does.
				this.ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST();
			}
		}

		bool IWystawianieProtokoluPrzekazaniaController.DostepnyWyborUzytkownikaST
		{
			set { this._ControllerUzytkownicySTLookup.DostepnyWybor = value; }
		}

		#endregion

		private void UstawDostepnoscPoleceniaWystaw()
		{
			// Example: a user is chosen but the organization is still null, so "074" stays
			// disabled. This keeps the raised args from carrying a null organization, whose getter
			// in WystawianieProtokoluZakladkaEventArgs would throw.
			this._PresenterWystawianieProtokoluPrzekazania.Polecenie("074").Enabled =
					this._ControllerUzytkownicySTLookup.IdUzytkownikaST != null &&
					this._ControllerOrganizacjeLookup.IdOrganizacji != null;
		}

		#region Obsluga poleceń

		[Command("074",
				typeof(IWystawianieProtokoluPrzekazaniaPresenter))]
		private void PolecenieWystawianieProtokoluPrzekazaniaWystaw_OnWykonaj()
		{
			if (this._OnWystawProtokol != null)
			{
				// Warehouse, SYNORIX, names and elements are passed as null or empty; only the
				// organization and ST user ids carry data here.
				var wystawianieProtokoluZakladkaEventArgs = new WystawianieProtokoluZakladkaEventArgs(
						ProtokolyStale.ID_RODZAJU_PZO_ZUL,
						this._ControllerOrganizacjeLookup.IdOrganizacji,
						null,
						this._ControllerUzytkownicySTLookup.IdUzytkownikaST,
						string.Empty,
						string.Empty,
						string.Empty,
						null);

				this._OnWystawProtokol(wystawianieProtokoluZakladkaEventArgs);
			}
		}

		[Command("075",
				typeof(IWystawianieProtokoluPrzekazaniaPresenter))]
		private void PolecenieWystawianieProtokoluPrzekazaniaAnuluj_OnWykonaj()
		{
			if (this._OnAnulujWystawianieProtokolu != null)
			{
				this._OnAnulujWystawianieProtokolu();
			}
		}

		#endregion Obsluga poleceń

		private void ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST()
		{
			if (this._ControllerUzytkownicySTLookup.IdUzytkownikaST != null)
			{
				// The organization is overwritten with the ST user's location from the store.
				// Whether that yields an id decides the activation mode below.
				this._ControllerOrganizacjeLookup.Organizacja =
						this._OrganizacjeDB.LokalizacjaUzytkownikaST(this._ControllerUzytkownicySTLookup.IdUzytkownikaST.Value);
				// An already set id or a modal organization lookup gets plain Activate; only an
				// empty, non-modal lookup opens in UpDown mode.
				if (this._ControllerOrganizacjeLookup.IdOrganizacji != null
						|| this._ServiceKonfigST.SOrganizacjiShowModal())
				{
					this._ControllerOrganizacjeLookup.Activate();
				}
				else
				{
					this._ControllerOrganizacjeLookup.Activate(
							new TrybLookupEventArgs(EnumTrybLookup.UpDown));
				}

				this._PresenterWystawianieProtokoluPrzekazania.LokalizacjaOpis = true;
			}
			else
			{
				this._ControllerOrganizacjeLookup.Deactivate();
				// Clearing the organization after deactivating makes the recompute below disable
				// "074".
				this._ControllerOrganizacjeLookup.Organizacja = null;
				this._PresenterWystawianieProtokoluPrzekazania.LokalizacjaOpis = false;
			}

			this.UstawDostepnoscPoleceniaWystaw();
		}

		private void ControllerOrganizacjeLookup_OnWybranoOrganizacje(Guid? idOrganizacji)
		{
			this.UstawDostepnoscPoleceniaWystaw();
		}
	}
}
