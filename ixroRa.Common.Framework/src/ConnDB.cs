/*
 * Builds a SQL Server connection string from the application parameters; a non-null database
 * description replaces the default server and database name, while login and password always come
 * from the parameters.
 */
using System.Data.SqlClient;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Infrastruktura połączenia z bazą danych na podstawie parametryST
    /// </summary>
    public static class ConnDB
    {
        public static string ConnectionStringBazy(IParametryAplikacji parametryST, BazaDanych bazaDanych, string parametryDodatkowe)
        {
            string server = bazaDanych == null ? parametryST.Serwer : bazaDanych.Serwer;
            string db = bazaDanych == null ? parametryST.Baza : bazaDanych.Baza;
            // A null parametryDodatkowe means the application name is derived from the user's
            // login; any other value is used as the application name unchanged.
            string applicationName = parametryDodatkowe ?? SqlConnectionHelper.ApplicationNameU(parametryST.LoginUzytkownika);
            return SqlConnectionHelper.ConnectionString(server, db, parametryST.Login, parametryST.HasloStr, applicationName);
        }
    }
}
