/*
 * Lookup for choosing an element type. Run loads all types into the view, then raises
 * OnWybranoTypElementow with the view's current type id, so subscribers get an initial selection
 * without user action. Command "049" raises the same event again later.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter słownika do wyboru typu elementu.
    /// </summary>
    sealed public class TypyElementowLookupPresenter : PresenterBazowy<ITypyElementowLookupView>, ITypyElementowLookupPresenter {

        [ServiceDependencyAttribute]
        public ITypyElementowDB _TypyElementowDB { get; set; }

        #region PresenterBazowy metody

        public override void Initialize() { }

        public override void Run() {
            base.Run();

            _Widok.WyswietlTypyElementow(_TypyElementowDB.WczytajTypyElementow());
            // Calls the command handler directly to report the initial selection; only subscribers
            // attached before Run see it.
            PolecenieTypyElementowLookupTypElementow_OnWykonaj();
        }

        #endregion

        #region ITypyElementowLookupPresenter metody

        private event Action<Guid> _OnWybranoTypElementow;

        event Action<Guid> ITypyElementowLookupPresenter.OnWybranoTypElementow {
            add    { _OnWybranoTypElementow += value; }
            remove { _OnWybranoTypElementow -= value; }
        }

        Guid ITypyElementowLookupPresenter.IdSTypuElementu {
            get { return _Widok.IdSTypuElementu; }
        }

        string ITypyElementowLookupPresenter.NazwaTypuElementu {
            get { return _Widok.NazwaTypuElementu; }
        }

        #endregion
        
        [CommandAttribute("049")]
        private void PolecenieTypyElementowLookupTypElementow_OnWykonaj () {
            // Sends only the id, and does nothing when there is no subscriber; subscribers that
            // need the name read NazwaTypuElementu through the interface.
            _OnWybranoTypElementow?.Invoke(_Widok.IdSTypuElementu);
        }
    }
}
