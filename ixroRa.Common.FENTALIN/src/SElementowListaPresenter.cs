/*
 * Shows a paged dictionary of elements. A filter arrives through WyswietlSElementow and is stored
 * in the view state under the presenter's Id. The view's paged data source then calls back for
 * rows and for the row count. Both callbacks read the stored filter and query ISElementowDB.
 * Selection on the view is re-raised as the presenter's own event.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter listy elementów słownika elementów.
    /// </summary>
    sealed public class SElementowListaPresenter : PresenterBazowy<ISElementowListaView>, ISElementowListaPresenter {

        [ServiceDependencyAttribute]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependencyAttribute]
        public ISElementowDB _SElementowDB { get; set; }

        #region PresenterBazowy metody

        public override void Initialize() {
            _Widok.OnStronicowaneZrodloDanychSelect += Widok_OnWyswietlSElementow;
            _Widok.OnStronicowaneZrodloDanychSelectCount += Widok_OnWyswietlSElementowCount;
            _Widok.OnWybranoSElement += () => { _OnWybranoSElement?.Invoke(); };
        }

        public override void Run() {
            base.Run();
            // The row limit comes from configuration and is set after base.Run.
            _Widok.MaxIloscWierszySElementow = _ServiceKonfigST.MaxIloscWierszySElementow();
        }

        #endregion

        #region ISElementowListaPresenter metody

        private event Action _OnWybranoSElement;

        event Action ISElementowListaPresenter.OnWybranoSElement {
            add    { _OnWybranoSElement += value; }
            remove { _OnWybranoSElement -= value; }
        }

        SElement ISElementowListaPresenter.SElementWybrany {
            get {
                // Reading the selection when nothing is selected throws ApplicationException
                // instead of returning null.
                if (!_Widok.WybranoSElement()) {
                    throw new ApplicationException("Nie zaznaczono elementu w słowniku.");
                }
                return _Widok.SElementWybrany;
            }
        }

        void ISElementowListaPresenter.WyswietlSElementow(SElementowFiltrEventArgs e) {
            // The filter must be stored before WyswietlSElementow is called, because the select
            // callbacks read it back from this state entry.
            _Widok.StanWidoku[Id] = e;
            _Widok.WyswietlSElementow();
        }

        #endregion

        #region Widok metody

        private SElementy Widok_OnWyswietlSElementow(int startRowIndex, int maximumRows) {
            var e = (SElementowFiltrEventArgs)_Widok.StanWidoku[Id];
            return _SElementowDB.WczytajSlownikElementow(e, startRowIndex, maximumRows);
        }

        private int Widok_OnWyswietlSElementowCount() {
            // Counts by loading every row from index 0 with int.MaxValue as the page size and
            // taking Count, so each count runs a full query.
            return Widok_OnWyswietlSElementow(0, int.MaxValue).Count;
        }

        #endregion
    }
}
