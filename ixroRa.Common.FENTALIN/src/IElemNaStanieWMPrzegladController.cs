/*
 * Controller contract exposing an After event and a read-only selection, matching the list
 * presenter's members of the same names.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMPrzegladController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<ElementyNaStanieWM> AfterWyswietlElementyNaStanieWM;

        ElementyNaStanieWM WybraneElementyNaStanieWM { get; }
    }
}
