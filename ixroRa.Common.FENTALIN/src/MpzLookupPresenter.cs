/*
 * Supplies the organization-unit lookup. Run fills the view's list, and IdOrganizacji reads or
 * sets the chosen unit through the view.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// MpzLookupPresenter
    /// </summary>
    public sealed class MpzLookupPresenter : PresenterBazowy<IMpzLookupView>, IMpzLookupPresenter
    {
        #region Presenter, Services, Controllers

        /// <summary>
        /// Source of the unit list loaded in Run.
        /// </summary>
        [ServiceDependency]
        public IMpzDB _MpzDB
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            #region Reakcja na zdarzenia widoku

            #endregion
        }

        #region Uruchomienie ActivityPresentera

        /// <summary>
        /// Uruchom
        /// </summary>
        public override void Run()
        {
            base.Run();
            // The list is reloaded on every Run after base.Run, and null is passed as the only
            // argument.
            _Widok.MpzLista = _MpzDB.WczytajListeOddzialowOpiekunaPSD(null);
        }
        #endregion

        #region Public

        #region IMpzLookupPresenter

        #region Właściwości

        /// <summary>
        /// Passes the nullable id through in both directions without checking it.
        /// </summary>
        Guid? IMpzLookupPresenter.IdOrganizacji
        {
            get { return _Widok.IdOrganizacji; }
            set { _Widok.IdOrganizacji = value; }
        }

        #region IPresenterBazowy

        #endregion
        #endregion

        #region Komendy

        #endregion

        #endregion

        #endregion
    }
}
