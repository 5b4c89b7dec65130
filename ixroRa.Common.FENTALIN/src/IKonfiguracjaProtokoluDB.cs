/*
 * DB service contract reading one KonfiguracjaProtokolu for a kind Guid.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKonfiguracjaProtokoluDB : IServiceBazowy, ISupportAppParameters
    {
        KonfiguracjaProtokolu OdczytajKonfiguracjeProtokolu(Guid idRodzaju);
    }
}
