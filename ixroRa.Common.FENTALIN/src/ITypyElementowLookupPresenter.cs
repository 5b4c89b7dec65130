/*
 * Lookup presenter contract that raises OnWybranoTypElementow with a Guid and exposes the chosen
 * id and name.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ITypyElementowLookupPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<Guid> OnWybranoTypElementow;

        Guid IdSTypuElementu { get; }

        string NazwaTypuElementu { get; }
    }
}
