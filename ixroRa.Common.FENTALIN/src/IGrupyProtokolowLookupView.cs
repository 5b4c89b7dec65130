/*
 * View contract with a read-write group Guid, a read-only count, and display of a GrupyProtokolow
 * collection.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyProtokolowLookupView : IWidokBazowy
    {
        Guid IdGrupy { get; set; }

        int IloscGrupProtokolow { get; }

        void WyswietlGrupyProtokolow(GrupyProtokolow grupyProtokolow);
    }
}
