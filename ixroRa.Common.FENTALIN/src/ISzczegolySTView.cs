/*
 * View contract exposing one read-only Guid, IdSrodka.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ISzczegolySTView : IWidokBazowy
    {
        Guid IdSrodka { get; }
    }
}
