/*
 * Presenter contract with a write-only PowrotDoKomisjiSpisowej flag, PrzejdzNaZakladke taking a
 * ZakladkaArkusza, and a one-string Informacja.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IArkuszSpisowyPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        bool PowrotDoKomisjiSpisowej { set; }

        void PrzejdzNaZakladke(ZakladkaArkusza zakladkaArkusza);
        
        void Informacja(string info);
    }
}
