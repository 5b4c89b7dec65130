/*
 * Completes and forwards show-list requests for protocols awaiting acceptance. When the filter
 * presenter raises its request, this handler fills the event args with the all-warehouses marker,
 * an ST user id taken from the session, and the group and kind from the group/kind controller. It
 * then raises its own event with the same args. Only a session holding an ST user id or a system
 * user id may list protocols; otherwise an exception is thrown.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ProtokolyDoAkceptacjiFiltrController : ControllerBazowy, IProtokolyFiltrController
    {
        #region Zmienne i obiekty prywatne

        private event Action<ProtokolyFiltrEventArgs> _OnWyswietlListeProtokolow;

        #endregion
        #region Presentery

        [PresenterDependency]
        public IProtokolyFiltrPresenter _PresenterProtokolyDoAkceptacjiFiltr { get; set; }

        [ControllerDependency(typeof(GrupyRodzajeProtokolowController))]
        public IGrupyRodzajeProtokolowController _ControllerGrupyRodzajeProtokolow { get; set; }

        #endregion
        #region Metody publiczne

        public override void Initialize()
        {
            _PresenterProtokolyDoAkceptacjiFiltr.OnWyswietlListeProtokolow += PresenterProtokolyDoAkceptacjiFiltr_OnWyswietlListeProtokolow;
        }

        #endregion
        #region IProtokolyFiltrController

        event Action<ProtokolyFiltrEventArgs> IProtokolyFiltrController.OnWyswietlListeProtokolow
        {
            add { _OnWyswietlListeProtokolow += value; }
            remove { _OnWyswietlListeProtokolow -= value; }
        }

        void IProtokolyFiltrController.WyswietlListeProtokolow()
        {
            // The presenter runs its show command, which raises the event handled below, so the
            // args are completed here before listeners get them.
            _PresenterProtokolyDoAkceptacjiFiltr.WyswietlListeProtokolow();
        }

        #endregion
        #region Zdarzenia

        private void PresenterProtokolyDoAkceptacjiFiltr_OnWyswietlListeProtokolow(ProtokolyFiltrEventArgs e)
        {
            // With no listener the request is dropped before any session check, so no exception is
            // thrown either.
            if (_OnWyswietlListeProtokolow != null)
            {
                Guid idUzytkownikaST;

                // An ST user id in the session wins. A plain system user gets Guid.Empty, and a
                // session with neither id is rejected.
                if (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value)
                {
                    idUzytkownikaST = (Guid)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST];
                }
                else if (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] != DBNull.Value)
                {
                    idUzytkownikaST = Guid.Empty;
                }
                else
                {
                    throw new ApplicationException("Listę protokołów może wyświetlić tylko użytkownik systemu ixroRa lub użytkownik ST / wyposażenia.");
                }

                // No warehouse is chosen on this screen, so the warehouse is always the
                // all-warehouses lookup marker.
                e.IdWirtualnegoMagazynu = StaleST.ID_WSZYSTKIE_LOOKUP;
                e.IdUzytkownikaST = idUzytkownikaST;
                // Group and kind are read when the request arrives, not cached from earlier
                // selections.
                e.IdGrupy = _ControllerGrupyRodzajeProtokolow.IdGrupy;
                e.IdRodzaju = _ControllerGrupyRodzajeProtokolow.IdRodzaju;

                _OnWyswietlListeProtokolow(e);
            }
        }

        #endregion

    }
}
