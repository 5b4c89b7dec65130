/*
 * Controller contract exposing a count of chosen items and an event that hands an ElementyST to
 * subscribers.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleZakladkaController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<ElementyST> OnDodajElementySTDoProtokolu;

        int IloscWybranychElementowST { get; }

        void DodajElementySTDoProtokolu();
    }
}
