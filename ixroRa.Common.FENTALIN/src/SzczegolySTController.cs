/*
 * Run reads the asset id from the details presenter once, then shows that asset's details and
 * descriptions through two other presenters. The id must already be on the details view before
 * Run.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Kontroler szczegółów elementu ST.
    /// </summary>
    sealed public class SzczegolySTController : ControllerBazowy, ISzczegolySTController {

        [PresenterDependency]
        public ISzczegolySTPresenter _PresenterSzczegolyST { get; set; }

        [PresenterDependency]
        public ISrodkiTrwaleSzczegolyPresenter _PresenterSrodkiTrwaleSzczegoly { get; set; }

        [PresenterDependency]
        public ISrodkiTrwaleOpisyPresenter _PresenterSrodkiTrwaleOpisy { get; set; }

        #region ControllerBazowy metody

        public override void Initialize () {}

        public override void Run () {
            base.Run();

            var idSrodka = _PresenterSzczegolyST.IdSrodka;
            // Details are shown before descriptions; both calls use the same id and pass no result
            // to each other.
            _PresenterSrodkiTrwaleSzczegoly.WyswietlSzczegoly (idSrodka);
            _PresenterSrodkiTrwaleOpisy.WyswietlOpisy(idSrodka);
        }

        #endregion
    }
}
