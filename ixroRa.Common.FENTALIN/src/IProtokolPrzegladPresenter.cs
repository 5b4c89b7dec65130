/*
 * Exposes the id of the protocol to browse, read from the view each time it is asked, so the
 * controller gets whatever the view holds at that moment.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {
    #region ProtokolPrzegladPresenter

    public sealed class ProtokolPrzegladPresenter : PresenterBazowy<IProtokolPrzegladView>, IProtokolPrzegladPresenter {
        #region PresenterBazowy

        public override void Initialize() { }

        #endregion PresenterBazowy

        #region IProtokolPrzegladPresenter

        Guid IProtokolPrzegladPresenter.IdProtokolu {
            get { return _Widok.IdProtokolu; }
        }

        #endregion IProtokolPrzegladPresenter
    }

    #endregion ProtokolPrzegladPresenter
}
