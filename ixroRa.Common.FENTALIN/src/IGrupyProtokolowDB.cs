/*
 * DB service contract with one loader taking two strings and a wszystkie flag and returning
 * GrupyProtokolow.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyProtokolowDB : IServiceBazowy, ISupportAppParameters
    {
        GrupyProtokolow WczytajGrupyProtokolow(string akcja, string rodzajGrupy, bool wszystkie);
    }
}
