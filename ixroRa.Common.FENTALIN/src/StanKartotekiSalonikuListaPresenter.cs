/*
 * Presenter for the list of SW confirmation elements: it hands elements, mode and the partner and
 * MR flags to the view for display, and returns the view's current elements on request.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSalonikuListaPresenter : PresenterBazowy<IStanKartotekiSalonikuListaView>, IStanKartotekiSalonikuListaPresenter
    {
        public override void Initialize() { }

        public PotwierdzenieStanuSWElementy ElementyST 
        {
            get
            {
                // Each read builds a new collection filled from the view's elements, so adding to
                // or removing from the result leaves the view's own list unchanged.
                PotwierdzenieStanuSWElementy elementy = new PotwierdzenieStanuSWElementy();
                elementy.AddRange(_Widok.Elementy);
                return elementy;
            }
        }

        public void WyswietlStanKartotekiSaloniku(PotwierdzenieStanuSWElementy elementyST, StanKartotekiSalonikuTrybPracy trybPracy, bool stanDlaPartnera, bool stanDlaMR)
        {
            _Widok.WyswietlElementy(elementyST, trybPracy, stanDlaPartnera, stanDlaMR);
        }
    }
}
