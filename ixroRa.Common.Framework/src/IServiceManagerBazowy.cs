/*
 * Service registry keyed by Type: register a service, fetch it by type or generic parameter, and
 * check whether one exists.
 */
using System;

using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface IServiceManagerBazowy
    {
        void Rejestruj(Type typSerwisu, IServiceBazowy serwis);
        IServiceBazowy Service(Type typSerwisu);
        T GetService<T>() where T: IServiceBazowy;
        bool Istnieje(Type typSerwisu);
    }
}
