/*
 * View contract with the same read-only Guid and name, but its display method takes a
 * GrupyElementow collection instead of a Guid.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyElementowLookupView : IWidokBazowy
    {
        Guid IdSGrupyElementow { get;}

        string NazwaGrupyElementow { get;}

        void WyswietlGrupyElementow(GrupyElementow grupyElementow);
    }
}
