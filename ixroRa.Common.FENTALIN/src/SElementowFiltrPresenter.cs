/*
 * When command "050" runs, it trims the two filter fields on the view and passes them as
 * SElementowFiltrEventArgs to subscribers of OnWyswietlSElementow. Handlers attach through the
 * explicit interface event, which stores them in a private delegate.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter filtrów dla słownika elementów.
    /// </summary>
    sealed public class SElementowFiltrPresenter : PresenterBazowy<ISElementowFiltrView>, ISElementowFiltrPresenter {

        private Action<SElementowFiltrEventArgs> _OnWyswietlSElementow;

        #region PresenterBazowy metody

        public override void Initialize() { }

        #endregion

        #region ISElementowFiltrPresenter metody

        event Action<SElementowFiltrEventArgs> ISElementowFiltrPresenter.OnWyswietlSElementow {
            add    { _OnWyswietlSElementow += value; }
            remove { _OnWyswietlSElementow -= value; }
        }

        #endregion

        [CommandAttribute("050")]
        private void PolecenieSElementowFiltrWyswietl_OnWykonaj () {
            // With no subscriber nothing happens, not even trimming. The trimmed text is written
            // back to the view before the event is raised, so the view and the search use the same
            // values.
            if (_OnWyswietlSElementow != null) {
                _Widok.NazwaElementu = _Widok.NazwaElementu.Trim();
                _Widok.Charakterystyka = _Widok.Charakterystyka.Trim();
                _OnWyswietlSElementow(new SElementowFiltrEventArgs(_Widok.NazwaElementu, _Widok.Charakterystyka));
            }
        }
    }
}
