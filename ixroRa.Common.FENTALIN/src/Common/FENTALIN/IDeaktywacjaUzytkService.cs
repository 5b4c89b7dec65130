/*
 * Service contract that deactivates ST users, returns them as a UzytkownicyST list, and takes two
 * progress callbacks, one of which receives an int.
 */
using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IDeaktywacjaUzytkService : IServiceBazowy
    {
        UzytkownicyST DeaktywujUzytkST(Action<int> setProgressMax, Action setProgress);
    }
}
