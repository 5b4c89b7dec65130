/*
 * Presenter contract that receives PotwierdzenieStanuSWElementy with a
 * StanKartotekiSalonikuTrybPracy and two flags, and hands the collection back through
 * ElementyProtokolow.
 */
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalElemProListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        PotwierdzenieStanuSWElementy ElementyProtokolow { get; }
        
        void WyswietlStanKartotekiSalElemPro(PotwierdzenieStanuSWElementy elementyProtokolow, StanKartotekiSalonikuTrybPracy trybPracy, 
                                             bool stanDlaPartnera, bool stanDlaMR);
    }
}
