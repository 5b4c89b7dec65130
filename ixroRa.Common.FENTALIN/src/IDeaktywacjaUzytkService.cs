/*
 * Contract for deactivating ST users, reporting progress through two callbacks and returning
 * UzytkownicyST.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IDeaktywacjaUzytkService : IServiceBazowy
    {
        UzytkownicyST DeaktywujUzytkST(Action<int> setProgressMax, Action<int> setProgressVal);
    }
}
