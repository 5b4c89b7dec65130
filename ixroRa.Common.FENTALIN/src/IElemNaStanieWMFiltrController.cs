/*
 * Controller contract whose only own member is an event carrying ElemNaStanieWMFiltrEventArgs.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMFiltrController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<ElemNaStanieWMFiltrEventArgs> OnWyswietlElementyNaStanieWM;
    }
}
