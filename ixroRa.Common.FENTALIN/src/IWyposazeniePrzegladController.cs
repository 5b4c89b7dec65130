/*
 * Equipment browsing controller, exposing the selected elements and an event carrying
 * ElementyWyposazenia, the same pair the list presenter has.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyposazeniePrzegladController : IControllerBazowy
    {
        event Action<ElementyWyposazenia> AfterWyswietlWyposazenie;
        ElementyWyposazenia WybraneElementyWyposazenia { get; }
    }
}
