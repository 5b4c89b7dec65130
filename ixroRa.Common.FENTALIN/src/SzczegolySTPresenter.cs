/*
 * Exposes the asset id held by the view through ISzczegolySTPresenter; the shown details
 * controller reads it when it runs.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Prezenter szczegółów ST.
    /// </summary>
    sealed public class SzczegolySTPresenter : PresenterBazowy<ISzczegolySTView>, ISzczegolySTPresenter {

        #region PresenterBazowy metody

        public override void Initialize() { }

        #endregion

        #region ISzczegolySTPresenter metody

        Guid ISzczegolySTPresenter.IdSrodka {
            get { return _Widok.IdSrodka; }
        }

        #endregion
    }
}
