/*
 * Carries the protocol-element list between the controller and its view.
 * WyswietlStanKartotekiSalElemPro forwards rows, the mode and the role flags to the view, and
 * ElementyProtokolow reads the view's current rows back.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// IPresenterBazowy type presenter.
    /// </summary>
    public sealed class StanKartotekiSalElemProListaPresenter
        : PresenterBazowy<IStanKartotekiSalElemProListaView>
        , IStanKartotekiSalElemProListaPresenter
    {
        public override void Initialize()
        {
        }

        public PotwierdzenieStanuSWElementy ElementyProtokolow
        {
            get
            {
                // Each read builds a new collection from the view's items, so adding or removing
                // entries in it changes nothing on screen until it is displayed again.
                PotwierdzenieStanuSWElementy elementy = new PotwierdzenieStanuSWElementy();
                elementy.AddRange(_Widok.Elementy);
                return elementy;
            }
        }

        public void WyswietlStanKartotekiSalElemPro(PotwierdzenieStanuSWElementy elementyProtokolow, StanKartotekiSalonikuTrybPracy trybPracy, 
            bool stanDlaPartnera, bool stanDlaMR)
        {
            _Widok.WyswietlElementy(elementyProtokolow, trybPracy, stanDlaPartnera, stanDlaMR);
        }
    }
}
