/*
 * Loads the descriptions of one fixed asset by its id from ISrodkiTrwaleOpisyDB and hands them to
 * the view; Initialize does no wiring.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter opisów poza ewidencją (ze strony odpowiedzialnego użytkownika) dla ST
    /// </summary>
    sealed public class SrodkiTrwaleOpisyPresenter : PresenterBazowy<ISrodkiTrwaleOpisyView>, ISrodkiTrwaleOpisyPresenter {

        [ServiceDependencyAttribute]
        public ISrodkiTrwaleOpisyDB _SrodkiTrwaleOpisyDB { get; set; }

        #region PresenterBazowy metody

        public override void Initialize() {}

        #endregion

        #region ISrodkiTrwaleOpisyPresenter metody

        void ISrodkiTrwaleOpisyPresenter.WyswietlOpisy(Guid idSrodka) {
            // The id goes to the DB as given; no check is made here.
            var p = _SrodkiTrwaleOpisyDB.WczytajOpisy(idSrodka);
            _Widok.WyswietlOpisy(p);
        }

        #endregion
    }
}
