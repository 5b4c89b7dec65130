/*
 * Equipment list presenter. WyswietlWyposazenie takes filter arguments, an event carries
 * ElementyWyposazenia, and a property exposes the selected elements.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyposazenieListaPresenter : IPresenterBazowy
    {
        event Action<ElementyWyposazenia> AfterWyswietlWyposazenie;
        ElementyWyposazenia WybraneElementyWyposazenia { get; }
        void WyswietlWyposazenie(WyposazenieFiltrEventArgs e);
    }
}
