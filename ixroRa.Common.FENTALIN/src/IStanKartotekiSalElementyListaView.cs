/*
 * View contract taking the same four arguments as the presenter's display method and exposing its
 * rows as IEnumerable<PotwierdzenieStanuSWElement>.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalElementyListaView : IWidokBazowy
    {
        IEnumerable<PotwierdzenieStanuSWElement> Elementy { get; }

        void WyswietlElementy(PotwierdzenieStanuSWElementy elementy, StanKartotekiSalonikuTrybPracy trybPracy, 
                              bool stanDlaPartnera, bool stanDlaMR);
    }
}
