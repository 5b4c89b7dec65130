/*
 * Gives the card-index view's choose event, its selection setting and its availability switch to
 * the controller. OnWybierz subscribers attach directly to the view's event instead of going
 * through a relay.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// KartotekaSTPresenter
    /// </summary>
    public class KartotekaSTPresenter : PresenterBazowy<IKartotekaSTView>, IKartotekaSTPresenter
    {
        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            #region Reakcja na zdarzenia widoku

            #endregion
        }

        #region IKartotekaSTPresenter

        /// <summary>
        /// Handlers are added to the view's event itself, so the list of SrodekTrwaly a handler
        /// returns goes straight back to the view.
        /// </summary>
        event Func<List<SrodekTrwaly>> IKartotekaSTPresenter.OnWybierz
        {
            add { _Widok.OnWybierz += value; }
            remove { _Widok.OnWybierz -= value; }
        }

        bool IKartotekaSTPresenter.WyborST
        {
            get { return _Widok.WyborST; }
        }

        /// <summary>
        /// Write-only. The controller enables or disables choosing fixed assets through it.
        /// </summary>
        bool IKartotekaSTPresenter.DostepnyWyborST
        {
            set { _Widok.DostepnyWyborST = value; }
        }

        #endregion
    }
}
