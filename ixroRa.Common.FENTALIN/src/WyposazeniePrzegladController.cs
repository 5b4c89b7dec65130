/*
 * Controller that connects the equipment filter to the equipment list. A filter request from the
 * filter controller is passed to the list presenter, and the presenter's after-display event is
 * forwarded to subscribers of this controller's own event. The selection is read straight from the
 * presenter. Both subscriptions are made in Initialize, so the injected dependencies must be set
 * before it runs, and nothing is forwarded until then.
 */
namespace ixroRa.Common.FENTALIN
{
	using System;
	using ixroRa.Common.Framework;

    /// <summary>
    /// FENTALIN WyposazeniePrzegladController controller.
    /// </summary>
	public sealed class WyposazeniePrzegladController : ControllerBazowy, IWyposazeniePrzegladController
	{
        /// <summary>
        /// Gets or sets the WyposazenieFiltr controller.
        /// </summary>
        /// <value>The WyposazenieFiltr controller.</value>
        [ControllerDependency]
        public IWyposazenieFiltrController _ControllerWyposazenieFiltr { get; set; }

        /// <summary>
        /// Gets or sets the WyposazenieLista presenter.
        /// </summary>
        /// <value>The WyposazenieLista presenter.</value>
        [PresenterDependency]
        public IWyposazenieListaPresenter _PresenterWyposazenieLista { get; set; }

        /// <summary>
        /// Initializes the controller.
        /// </summary>
        public override void Initialize() 
        {
            _ControllerWyposazenieFiltr.OnWyswietlWyposazenie 
                += new Action<WyposazenieFiltrEventArgs>(ControllerWyposazenieFiltr_OnWyswietlWyposazenie);
            _PresenterWyposazenieLista.AfterWyswietlWyposazenie 
                += new Action<ElementyWyposazenia>(PresenterWyposazenieLista_AfterWyswietlWyposazenie);
        }

        /// <summary>
        /// Only this class can raise the event through this private field, while the explicit
        /// interface event lets other code only add or remove handlers.
        /// </summary>
        private event Action<ElementyWyposazenia> _AfterWyswietlWyposazenie;

        // W interfejsie IWyposazeniePrzegladController uwzględniono tylko metodę zapewniającą dodawanie observerów do _AfterWyswietlWyposazenie
        event Action<ElementyWyposazenia> IWyposazeniePrzegladController.AfterWyswietlWyposazenie
        {
            add { _AfterWyswietlWyposazenie += value; }
            remove { _AfterWyswietlWyposazenie -= value; }
        }

        ElementyWyposazenia IWyposazeniePrzegladController.WybraneElementyWyposazenia
        {
            get
            {
                // Returns whatever the presenter builds from the view's current selection.
                return _PresenterWyposazenieLista.WybraneElementyWyposazenia;
            }
        }

        private void ControllerWyposazenieFiltr_OnWyswietlWyposazenie(WyposazenieFiltrEventArgs e) 
        {
            _PresenterWyposazenieLista.WyswietlWyposazenie(e);
        }

        private void PresenterWyposazenieLista_AfterWyswietlWyposazenie(ElementyWyposazenia elementyWyposazenia) 
        {
            // With no subscribers the list is still displayed, and only the notification is
            // skipped.
            if (_AfterWyswietlWyposazenie != null)
                _AfterWyswietlWyposazenie(elementyWyposazenia);
        }
	}
}
