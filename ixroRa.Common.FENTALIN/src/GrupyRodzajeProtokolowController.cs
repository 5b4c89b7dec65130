/*
 * Links the protocol-group lookup with the protocol-kind lookup. When a group is chosen, it first
 * raises its own details event with Guid.Empty, then asks the kinds presenter to list the kinds of
 * that group in the stored work mode. A kind chosen in the kinds presenter is passed unchanged to
 * this controller's subscribers. The group id, kind id and kind count are read and written
 * straight through to the two presenters. Setting the work mode stores it here and pushes it to
 * the group presenter. Initialize must run before either presenter raises its event, or the chain
 * does nothing.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Carries the id of a protocol kind. This controller sends Guid.Empty when a group changes,
    /// meaning no kind is selected.
    /// </summary>
    public class RodzajeProtokolowLookupEventArgs : EventArgs
    {
        public RodzajeProtokolowLookupEventArgs(Guid idRodzaju)
        {
            IdRodzaju = idRodzaju;
        }

        /// <summary>
        /// Fixed at construction by the private setter.
        /// </summary>
        public Guid IdRodzaju { get; private set; }
    }

    public sealed class GrupyRodzajeProtokolowController : ControllerBazowy, IGrupyRodzajeProtokolowController
    {
        #region Zmienne i obiekty prywatne

        /// <summary>
        /// Kept here because each group selection passes it to WyswietlRodzajeProtokolow. The group
        /// presenter shown only accepts the mode and never returns it.
        /// </summary>
        private EnumGrupyProtokolowLookupTrybPracy _TrybPracy;

        private event Action<RodzajeProtokolowLookupEventArgs> _OnWyswietlSzczegolyRodzajuProtokolu;

        #endregion
        #region Presentery

        [PresenterDependency]
        public IGrupyProtokolowLookupPresenter _PresenterGrupyProtokolowLookup { get; set; }

        [PresenterDependency]
        public IRodzajeProtokolowLookupPresenter _PresenterRodzajeProtokolowLookup { get; set; }
   
        #endregion
        #region Metody publiczne

        public override void Initialize()
        {
            // Presenter events raised before these subscriptions are not seen by this controller.
            _PresenterGrupyProtokolowLookup.OnWybranoGrupeProtokolu += PresenterGrupy_OnWybranoGrupeProtokolu;
            _PresenterRodzajeProtokolowLookup.OnWybranoRodzajProtokolu += PresenterRodzaje_OnWybranoRodzajProtokolu;
        }

        #endregion
        #region IGrupyRodzajeProtokolowController

        event Action<RodzajeProtokolowLookupEventArgs> IGrupyRodzajeProtokolowController.OnWyswietlSzczegolyRodzajuProtokolu
        {
            add { _OnWyswietlSzczegolyRodzajuProtokolu += value; }
            remove { _OnWyswietlSzczegolyRodzajuProtokolu -= value; }
        }

        EnumGrupyProtokolowLookupTrybPracy IGrupyRodzajeProtokolowController.TrybPracy
        {
            get { return _TrybPracy; }
            set 
            {
                _TrybPracy = value;

                // Must reach the group presenter before its Activate, which reads the mode to
                // decide what to load and whether to preselect.
                _PresenterGrupyProtokolowLookup.TrybPracy = _TrybPracy;
            }
        }

        Guid IGrupyRodzajeProtokolowController.IdGrupy
        {
            get { return _PresenterGrupyProtokolowLookup.IdGrupy; }
            // The presenter's setter raises its selection event, so assigning a group here also
            // runs PresenterGrupy_OnWybranoGrupeProtokolu and reloads the kinds.
            set { _PresenterGrupyProtokolowLookup.IdGrupy = value; }
        }

        Guid IGrupyRodzajeProtokolowController.IdRodzaju
        {
            get { return _PresenterRodzajeProtokolowLookup.IdRodzaju; }
            set { _PresenterRodzajeProtokolowLookup.IdRodzaju = value; }
        }

        /// <summary>
        /// Read-only count taken from the kinds presenter.
        /// </summary>
        int IGrupyRodzajeProtokolowController.IloscRodzajow
        {
            get { return _PresenterRodzajeProtokolowLookup.IloscRodzajow; }
        }

        #endregion
        #region Zdarzenia

        private void PresenterGrupy_OnWybranoGrupeProtokolu()
        {
            if (_OnWyswietlSzczegolyRodzajuProtokolu != null)
            {
                // Guid.Empty goes out first so listeners clear any kind details before the kinds
                // list is reloaded for the new group.
                _OnWyswietlSzczegolyRodzajuProtokolu(new RodzajeProtokolowLookupEventArgs(Guid.Empty));
            }

            // The group id is read back from the presenter at this moment, together with the mode
            // stored in this controller.
            _PresenterRodzajeProtokolowLookup.WyswietlRodzajeProtokolow(_PresenterGrupyProtokolowLookup.IdGrupy, _TrybPracy);
        }

        private void PresenterRodzaje_OnWybranoRodzajProtokolu(RodzajeProtokolowLookupEventArgs e)
        {
            if (_OnWyswietlSzczegolyRodzajuProtokolu != null)
            {
                // Passed on as the same object, with no copy.
                _OnWyswietlSzczegolyRodzajuProtokolu(e);
            }
        }
        
        #endregion

    }
}
