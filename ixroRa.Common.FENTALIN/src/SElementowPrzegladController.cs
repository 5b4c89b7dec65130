/*
 * Wires the element filter controller to the list presenter. Each filter event is forwarded to the
 * list, and the list's selection event is re-raised to this controller's subscribers. The selected
 * element is read straight from the list presenter, which in the shown list presenter throws when
 * nothing is selected.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Kontroler przegladu słownika elementów.
    /// </summary>
    sealed public class SElementowPrzegladController : ControllerBazowy, ISElementowPrzegladController {

        [ControllerDependency]
        public ISElementowFiltrController _ControllerSElementowFiltr { get; set; }

        [PresenterDependency]
        public ISElementowListaPresenter _PresenterSElementowLista { get; set; }

        #region ControllerBazowy metody

        public override void Initialize() {
            _ControllerSElementowFiltr.OnWyswietlSElementow += (e) => { _PresenterSElementowLista.WyswietlSElementow(e); };
            // The lambda reads _OnWybranoSElement at each raise, so handlers added after
            // Initialize still receive the event.
            _PresenterSElementowLista.OnWybranoSElement += () => { _OnWybranoSElement?.Invoke(); };
        }

        #endregion

        #region ISElementowPrzegladController metody

        private event Action _OnWybranoSElement;

        event Action ISElementowPrzegladController.OnWybranoSElement {
            add    { _OnWybranoSElement += value; }
            remove { _OnWybranoSElement -= value; }
        }

        SElement ISElementowPrzegladController.SElementWybrany {
            get {
                return _PresenterSElementowLista.SElementWybrany;
            }
        }

        #endregion
    }
}
