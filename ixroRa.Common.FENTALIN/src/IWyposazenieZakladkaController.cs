/*
 * Equipment tab controller. DodajWyposazenieDoProtokolu is paired with an event carrying
 * ElementyWyposazenia, and a property gives the number of selected elements.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyposazenieZakladkaController : IControllerBazowy
    {
        event Action<ElementyWyposazenia> OnDodajWyposazenieDoProtokolu;
        int IloscWybranychElementowWyposazenia { get; }
        void DodajWyposazenieDoProtokolu();
    }
}
