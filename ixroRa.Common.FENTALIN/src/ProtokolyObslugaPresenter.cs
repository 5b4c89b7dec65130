/*
 * Handles print actions for the protocol shown in the view. Printing opens the "RaportWin" report
 * for the protocol id and then marks the in-memory protocol as printed. Marking as unprinted first
 * writes that through IProtokolyDB and then clears the flag.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ProtokolyObslugaPresenter : PresenterBazowy<IProtokolyObslugaView>, IProtokolyObslugaPresenter
    {
        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnDrukuj +=
                    () =>
                    {
                        ViewManager.Load("RaportWin", new RaportProtokolParametryWejsciowe(_Widok.Protokol.IdProtokolu));

                        // The printed flag is set only on the view's protocol object; this handler
                        // makes no database call.
                        _Widok.Protokol.Wydrukowany = true;
                    };

            _Widok.OnOznaczJakoNiewydrukowany +=
                () =>
                {
                    _ProtokolyDB.OznaczJakoNiewydrukowany(_Widok.Protokol.IdProtokolu);

                    _Widok.Protokol.Wydrukowany = false;
                };
        }
    }
}
