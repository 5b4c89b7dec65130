using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista elementów wyposażenia; sortowanie jest opcjonalne (ObslugaSortowania może być null).
    /// </summary>
    public interface IWyposazenieListaView : IWidokBazowy
    {
        event Action<ElementWyposazenia> OnWyswietlProtokolyWyposazenia;
        /// <summary>
        /// Pyta, czy element można wybrać.
        /// </summary>
        event Predicate<ElementWyposazenia> OnDostepnyWyborElementuWyposazenia;

        IObslugaSortowania ObslugaSortowania { get; }

        IEnumerable<ElementWyposazenia> WybraneElementyWyposazenia { get; }

        void WyswietlWyposazenie(ElementyWyposazenia elementyWyposazenia);
    }
}
