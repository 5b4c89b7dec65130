/*
 * Presenter contract whose Func<Protokol> event returns a Protokol from its subscriber when
 * raised, plus PrzejdzNaZakladke and an event keyed by EnumIndeksZakladkiWM.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualnyMagazynPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<EnumIndeksZakladkiWM> OnPrzejscieNaZakladke;
        event Func<Protokol> OnWybierz;

        void PrzejdzNaZakladke(EnumIndeksZakladkiWM enumIndeksZakladkiWM);
    }
}
