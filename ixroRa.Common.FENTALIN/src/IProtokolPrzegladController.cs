/*
 * Opens a single protocol read-only: the controller takes the protocol id from its presenter and
 * hands it to the shared protocol controller in browse mode.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {
    #region IProtokolPrzegladController

    public interface IProtokolPrzegladController : IControllerBazowy {
    }

    #endregion IProtokolPrzegladController

    #region ProtokolPrzegladController

    public sealed class ProtokolPrzegladController : ControllerBazowy, IProtokolPrzegladController {
        [PresenterDependency]
        public IProtokolPrzegladPresenter _PresenterProtokolPrzeglad { get; set; }

        [ControllerDependency]
        public IProtokolController _ControllerProtokol { get; set; }

        #region ProtokolPrzegladController

        public override void Initialize() {
            // This is set in Initialize, before Run, so the child's start-up flag is already off
            // when Run opens the protocol and activates it.
            _ControllerProtokol.AutoStart = false;
        }

        public override void Run() {
            base.Run();
            _ControllerProtokol.DodajEdytujProtokol(_PresenterProtokolPrzeglad.IdProtokolu, Stale.STR_BROWSE, null);
            _ControllerProtokol.Activate();
        }

        #endregion ProtokolPrzegladController
    }

    #endregion ProtokolPrzegladController
}
