/*
 * Controller contract with a count of chosen items, a DodajElementyWMDoProtokolu trigger, and an
 * event that hands over an ElementyNaStanieWM.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMZakladkaController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<ElementyNaStanieWM> OnDodajElementyWMDoProtokolu;

        int IloscWybranychElementowWM { get;}

        void DodajElementyWMDoProtokolu();
    }
}
