/*
 * Presenter contract whose PrzejdzNaZakladke method and OnPrzejscieNaZakladke event both use
 * EnumIndeksZakladkiStanKartoteki.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<EnumIndeksZakladkiStanKartoteki> OnPrzejscieNaZakladke;

        void PrzejdzNaZakladke(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki);
    }
}
