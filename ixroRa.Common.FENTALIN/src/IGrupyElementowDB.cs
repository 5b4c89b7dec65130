/*
 * Contract loading the element groups of one element-type id.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyElementowDB : IServiceBazowy
    {
        GrupyElementow WczytajGrupyElementow(Guid idSTypuElementu);
    }
}
