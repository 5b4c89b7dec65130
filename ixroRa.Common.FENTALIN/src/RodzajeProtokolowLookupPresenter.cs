/*
 * Lets the user pick a protocol kind from a list. Whenever the list is reloaded, the selection is
 * set, or the presenter is activated with a non-empty list, the presenter raises
 * OnWybranoRodzajProtokolu with the view's current kind Id. Listeners therefore always learn the
 * kind that is selected after each of these changes.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
	public sealed class RodzajeProtokolowLookupPresenter : PresenterBazowy<IRodzajeProtokolowLookupView>, IRodzajeProtokolowLookupPresenter
	{
		[ServiceDependency]
		public IRodzajeProtokolowDB _RodzajeProtokolowDB
		{
			get;
			set;
		}

		private event Action<RodzajeProtokolowLookupEventArgs> _OnWybranoRodzajProtokolu;

		event Action<RodzajeProtokolowLookupEventArgs> IRodzajeProtokolowLookupPresenter.OnWybranoRodzajProtokolu
		{
			add
			{
				_OnWybranoRodzajProtokolu += value;
			}
			remove
			{
				_OnWybranoRodzajProtokolu -= value;
			}
		}

		Guid IRodzajeProtokolowLookupPresenter.IdRodzaju
		{
			get
			{
				return _Widok.IdRodzaju;
			}
			// Setting the Id in code also raises the selection event, just as a user's choice
			// would.
			set
			{
				_Widok.IdRodzaju = value;
				PolecenieRodzajeProtokolowLookupRodzajProtokolu_OnWykonaj();
			}
		}

		int IRodzajeProtokolowLookupPresenter.IloscRodzajow
		{
			get
			{
				return _Widok.IloscRodzajowProtokolow;
			}
		}

		public override void Initialize()
		{
		}

		/// <summary>
		/// On activation the current selection is announced again, but only when the list has
		/// entries.
		/// </summary>
		public override void Activate()
		{
			base.Activate();
			if (_Widok.IloscRodzajowProtokolow > 0)
			{
				PolecenieRodzajeProtokolowLookupRodzajProtokolu_OnWykonaj();
			}
		}

		/// <summary>
		/// In the choose-for-protocol mode, kinds are loaded with the insert right, and in any
		/// other mode with the browse right. The flag passed last is true only in browse mode.
		/// After loading, the resulting selection is announced, even when it is empty.
		/// </summary>
		void IRodzajeProtokolowLookupPresenter.WyswietlRodzajeProtokolow(Guid idGrupy, EnumGrupyProtokolowLookupTrybPracy grupyProtokolowLookupTrybPracy)
		{
			RodzajeProtokolow rodzajeProtokolow = _RodzajeProtokolowDB.WczytajRodzajeProtokolow((grupyProtokolowLookupTrybPracy != EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyWyborDoProtokolu) ? Stale.STR_BROWSE : Stale.STR_INSERT, idGrupy, grupyProtokolowLookupTrybPracy == EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyPrzeglad);
			_Widok.WyswietlRodzajeProtokolow(rodzajeProtokolow);
			PolecenieRodzajeProtokolowLookupRodzajProtokolu_OnWykonaj();
		}

		/// <summary>
		/// Bound to command "056", so the view's selection change lands here. It raises the event
		/// only when there is a subscriber.
		/// </summary>
		[Command("056")]
		private void PolecenieRodzajeProtokolowLookupRodzajProtokolu_OnWykonaj()
		{
			if (_OnWybranoRodzajProtokolu != null)
			{
				_OnWybranoRodzajProtokolu(new RodzajeProtokolowLookupEventArgs(_Widok.IdRodzaju));
			}
		}
	}
}
