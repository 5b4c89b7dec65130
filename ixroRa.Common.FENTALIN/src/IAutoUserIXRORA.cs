/*
 * Disposable service contract: Zaloguj reports a bool result and Wykonaj accepts an Action
 * delegate.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IAutoUserIXRORA : IServiceBazowy, ISupportAppParameters, IDisposable
    {
        bool Zaloguj();

        void Wykonaj(Action metoda);
    }
}
