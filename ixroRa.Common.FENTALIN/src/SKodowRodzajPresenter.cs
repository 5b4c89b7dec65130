/*
 * Exposes the code kind chosen in the view and derives from it whether ST and ZT apply. Every read
 * goes straight to the view, so nothing is cached. Command 051 raises OnRodzajKoduZmiana so that
 * subscribers can read the new values.
 */
using ixroRa.Common.Framework;
using System;


namespace ixroRa.Common.FENTALIN
{
	public sealed class SKodowRodzajPresenter : PresenterBazowy<ISKodowRodzajView>, ISKodowRodzajPresenter
	{
		public override void Initialize()
		{
		}

        public event Action OnRodzajKoduZmiana;

		#region Implementacja ISKodowRodzajPresenter

        EnumSKodowLookupRodzajKodu ISKodowRodzajPresenter.RodzajKodu
        {
            get { return _Widok.RodzajKodu; }
        }

        bool ISKodowRodzajPresenter.UzywaneST
        {
            // ST counts as used for every kind except sklKodElementuST, so each non-exclusive kind enables
            // both ST and ZT.
            get { return _Widok.RodzajKodu != EnumSKodowLookupRodzajKodu.sklKodElementuST; }
        }

        bool ISKodowRodzajPresenter.UzywaneZT
        {
            // For example, sklKodST gives UzywaneST true and UzywaneZT false. sklKodElementuST
            // gives the reverse.
            get { return _Widok.RodzajKodu != EnumSKodowLookupRodzajKodu.sklKodST; }
        }

        [Command("051")]
        private void PolecenieSKodowLookupRodzajKodu_OnWykonaj()
        {
            // With no subscribers the null-conditional call does nothing and raises no error.
            OnRodzajKoduZmiana?.Invoke();
        }
		#endregion
	}
}
