/*
 * Lookup view contract that displays a TypyElementow collection and exposes the chosen id and
 * name.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ITypyElementowLookupView : IWidokBazowy
    {
        Guid IdSTypuElementu { get; }

        string NazwaTypuElementu { get; }

        void WyswietlTypyElementow(TypyElementow typyElementow);
    }
}
