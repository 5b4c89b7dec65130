/*
 * View contract with that nullable Guid plus a write-only MpzLista.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IMpzLookupView : IWidokBazowy
    {
        Guid? IdOrganizacji { get; set; }

        MpzLista MpzLista { set; }
    }
}
