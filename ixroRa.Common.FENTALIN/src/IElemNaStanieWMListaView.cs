/*
 * View contract that displays an ElementyNaStanieWM, exposes the selection as IEnumerable together
 * with an IObslugaSortowania, and raises three events, two of them passing one ElementNaStanieWM.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMListaView : IWidokBazowy
    {
        /// <summary>
        /// As a Func event, it hands the view the return value of the last handler when several are
        /// attached.
        /// </summary>
        event Func<Guid, Guid, KodyZakupu> OnWyswietlKodyElementuNaStanieWM;

        event Action<ElementNaStanieWM> OnWyswietlProtokol;

        event Action<ElementNaStanieWM> OnWyswietlProtokolWydania;

        IObslugaSortowania ObslugaSortowania { get; }
        
        IEnumerable<ElementNaStanieWM> WybraneElementyNaStanieWM { get; }

        void WyswietlElementyNaStanieWM(ElementyNaStanieWM elementyNaStanieWM);
    }
}
