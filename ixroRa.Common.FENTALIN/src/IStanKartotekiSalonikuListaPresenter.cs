/*
 * Presenter contract that receives PotwierdzenieStanuSWElementy with a
 * StanKartotekiSalonikuTrybPracy and two flags, and hands the collection back through ElementyST.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        PotwierdzenieStanuSWElementy ElementyST { get; }

        void WyswietlStanKartotekiSaloniku(PotwierdzenieStanuSWElementy elementyST,
                                           StanKartotekiSalonikuTrybPracy trybPracy, 
                                           bool stanDlaPartnera, bool stanDlaMR);
    }
}
