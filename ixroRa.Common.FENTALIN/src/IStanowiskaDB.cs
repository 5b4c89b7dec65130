/*
 * Declares a single operation that updates positions from data supplied as an XML string.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanowiskaDB : IServiceBazowy, ISupportAppParameters
    {
        void AktualizujStanowiska(String daneXML);
    }
}
