/*
 * Lookup presenter contract with a selection event, an event that hands out WirtualneMagazyny, a
 * Predicate<Boolean> event, and a write-only TrybPracy.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualneMagazynyLookupPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWybranoWirtualnyMagazyn;
        event Action<WirtualneMagazyny> OnOdczytWirtualnychMagazynow;
        event Predicate<Boolean> OnSprawdzPrawaDostepu;

        Guid? IdWirtualnegoMagazynu { get; }

        EnumWirtualneMagazynyLookupPresenterTrybPracy TrybPracy { set; }
    }
}
