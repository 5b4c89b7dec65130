/*
 * Lookup view contract that displays WirtualneMagazyny, exposes their count, and holds the chosen
 * id as a nullable Guid.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualneMagazynyLookupView : IWidokBazowy
    {
        event Action OnWybranoWirtualnyMagazyn;

        Int32 IloscWirtualnychMagazynow { get; }

        Guid? IdWirtualnegoMagazynu { get; }

        void WyswietlListeWirtualnychMagazynow(WirtualneMagazyny wirtualneMagazyny);
    }
}
