/*
 * Presenter with a write-only boolean LokalizacjaOpis, whereas the view's property of that name is
 * text.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWystawianieProtokoluPrzekazaniaPresenter : IPresenterBazowy
    {
        bool LokalizacjaOpis { set; }
    }
}
