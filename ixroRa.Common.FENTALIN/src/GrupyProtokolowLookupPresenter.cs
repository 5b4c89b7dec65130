/*
 * Drives a lookup of protocol groups. When first activated on an empty view, it loads the groups
 * from the groups database service with arguments chosen by the work mode, shows them, and in
 * selection mode preselects a fixed group before raising its selection event. Setting the group id
 * through the interface also raises that event, so listeners hear about both the initial pick and
 * later programmatic changes. The work mode has to be set before Activate runs, because Activate
 * reads it.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class GrupyProtokolowLookupPresenter : PresenterBazowy<IGrupyProtokolowLookupView>, IGrupyProtokolowLookupPresenter
    {
        #region Zmienne i obiekty prywatne

        /// <summary>
        /// Set only through the write-only interface setter. It keeps the enum's default value
        /// until a caller assigns it.
        /// </summary>
        private EnumGrupyProtokolowLookupTrybPracy _TrybPracy;

        private event Action _OnWybranoGrupeProtokolu;

        #endregion
        #region Metody publiczne

        public override void Initialize()
        {
        }

        public override void Activate()
        {
            base.Activate();

            // Loading happens only while the view holds no groups. A second activation therefore
            // neither reloads the list nor raises the selection event again.
            if (_Widok.IloscGrupProtokolow == 0)
            {
                // Selection-for-protocol mode passes Stale.STR_INSERT and every other mode passes
                // Stale.STR_BROWSE. The last argument is true only in Przeglad mode.
                var grupyProtokolow = _GrupyProtokolowDB.WczytajGrupyProtokolow(_TrybPracy == EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyWyborDoProtokolu ? Stale.STR_INSERT : Stale.STR_BROWSE, "WM", _TrybPracy == EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyPrzeglad);

                _Widok.WyswietlGrupyProtokolow(grupyProtokolow);

                // With an empty result the list is shown but no group is chosen and no event is
                // raised.
                if (grupyProtokolow.Count > 0)
                {
                    if (_TrybPracy == EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyWyborDoProtokolu)
                    {
                        // Only selection mode forces ProtokolyStale.ID_GRUPY_PP. Other modes keep
                        // whatever the view selected after the list was shown.
                        _Widok.IdGrupy = ProtokolyStale.ID_GRUPY_PP;
                    }

                    // The event is raised after the view holds the group, so handlers that read
                    // IdGrupy get the current choice.
                    PolecenieGrupyProtokolowLookupGrupaProtokolu_OnWykonaj();
                }
            }
        }

        #endregion
        #region Usługi

        [ServiceDependency]
        public IGrupyProtokolowDB _GrupyProtokolowDB { get; set; }

        #endregion
        #region IGrupyProtokolowLookupPresenter

        event Action IGrupyProtokolowLookupPresenter.OnWybranoGrupeProtokolu
        {
            add { _OnWybranoGrupeProtokolu += value; }
            remove { _OnWybranoGrupeProtokolu -= value; }
        }

        Guid IGrupyProtokolowLookupPresenter.IdGrupy
        {
            get { return _Widok.IdGrupy; }
            // Writes to the view and then raises the event, even if the value is unchanged.
            // Subscribers react to every assignment.
            set
            {
                _Widok.IdGrupy = value;

                PolecenieGrupyProtokolowLookupGrupaProtokolu_OnWykonaj();
            }
        }

        EnumGrupyProtokolowLookupTrybPracy IGrupyProtokolowLookupPresenter.TrybPracy
        {
            set { _TrybPracy = value; }
        }

        #endregion
        #region Polecenia

        /// <summary>
        /// Marked as command "055" and also called directly by Activate and by the IdGrupy setter.
        /// </summary>
        [Command("055")]
        private void PolecenieGrupyProtokolowLookupGrupaProtokolu_OnWykonaj()
        {
            // Without subscribers a selection changes nothing beyond the view.
            if (_OnWybranoGrupeProtokolu != null)
            {
                _OnWybranoGrupeProtokolu();
            }
        }

        #endregion

    }
}
