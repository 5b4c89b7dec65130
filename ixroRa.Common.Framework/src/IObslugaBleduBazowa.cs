/*
 * Service that takes an exception and handles it.
 */
using System;

using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface IObslugaBleduBazowa : IServiceBazowy
    {
        void ObsluzBlad(Exception blad);
    }
}
