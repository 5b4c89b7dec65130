/*
 * Connects the filter controller to the list presenter. Each filter announced by the filter
 * controller is handed to the list presenter for display. Each result the list presenter reports
 * is raised again as this controller's AfterWyswietlElementyNaStanieWM. The selected elements are
 * read straight through from the list presenter.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
   #region ElemNaStanieWMPrzegladController

   public sealed class ElemNaStanieWMPrzegladController : ControllerBazowy, IElemNaStanieWMPrzegladController
   {
      #region Properties

      [PresenterDependency]
      public IElemNaStanieWMListaPresenter _PresenterElemNaStanieWMLista { get; set; }


      [ControllerDependency]
      public IElemNaStanieWMFiltrController _ControllerElemNaStanieWMFiltr { get; set; }

      #endregion


		#region Inicjalizacja

		public override void Initialize()
      {
         // Passes the displayed collection on unchanged; if nothing subscribes, it is dropped.
         this._PresenterElemNaStanieWMLista.AfterWyswietlElementyNaStanieWM += (ElementyNaStanieWM elementyNaStanieWM) =>
         {
                    this._AfterWyswietlElementyNaStanieWM?.Invoke(elementyNaStanieWM);
                };

         this._ControllerElemNaStanieWMFiltr.OnWyswietlElementyNaStanieWM += (ElemNaStanieWMFiltrEventArgs e) =>
         {
                    this._PresenterElemNaStanieWMLista.WyswietlElementyNaStanieWM(e);
                };
      }

		#endregion
		#region IElemNaStanieWMPrzegladController Members

		private event Action<ElementyNaStanieWM> _AfterWyswietlElementyNaStanieWM;
		event Action<ElementyNaStanieWM> IElemNaStanieWMPrzegladController.AfterWyswietlElementyNaStanieWM
		{
			add { _AfterWyswietlElementyNaStanieWM += value; }
			remove { _AfterWyswietlElementyNaStanieWM -= value; }
		}


		ElementyNaStanieWM IElemNaStanieWMPrzegladController.WybraneElementyNaStanieWM
		{
			// The list presenter builds a new collection on every read, so callers do not share
			// one instance.
			get { return this._PresenterElemNaStanieWMLista.WybraneElementyNaStanieWM; }
		}

		#endregion
	}

	#endregion
}
