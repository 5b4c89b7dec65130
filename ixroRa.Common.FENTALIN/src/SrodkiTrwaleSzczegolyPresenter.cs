/*
 * Loads the extended details of one fixed asset by id through WczytajSzczegolySrodkaExt and passes
 * the result unchanged to the view. The presenter keeps no state of its own.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter szczegółów środka trwałego.
    /// </summary>
    sealed public class SrodkiTrwaleSzczegolyPresenter : PresenterBazowy<ISrodkiTrwaleSzczegolyView>, ISrodkiTrwaleSzczegolyPresenter {

        [ServiceDependencyAttribute]
        public ISrodkiTrwaleDB _SrodkiTrwaleDB { get; set; }

        #region PresenterBazowy metody

        public override void Initialize() {}

        #endregion

        #region ISrodkiTrwaleSzczegoly metody

        void ISrodkiTrwaleSzczegolyPresenter.WyswietlSzczegoly (Guid idSrodka) {
            var st = _SrodkiTrwaleDB.WczytajSzczegolySrodkaExt(idSrodka);
            _Widok.WyswietlSzczegolyST(st);
        }

        #endregion
    }
}
