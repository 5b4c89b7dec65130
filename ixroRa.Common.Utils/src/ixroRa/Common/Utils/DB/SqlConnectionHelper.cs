/*
 * Builds SQL Server connection strings and credentials from the application parameters. Whether
 * Haslo is set decides between putting a login and password in the string or using a separate
 * SqlCredential.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils.DB
{
    public static class SqlConnectionHelper
    {
        #region ApplicationName

        public static String ApplicationNameU(String loginUzytkownika)
        {
            // Example: login "abc" gives the application name "U:abc".
            return "U:" + loginUzytkownika;
        }

        #endregion

        public static String ConnectionString(IParametryAplikacji parametryST, BazaDanych bazaDanych = null)
        {
            string serwer = bazaDanych == null ? parametryST.Serwer : bazaDanych.Serwer;
            string baza = bazaDanych == null ? parametryST.Baza : bazaDanych.Baza;
            // An empty LoginUzytkownika leaves the application name out, so the SqlClient default
            // applies.
            string applicationName = string.IsNullOrEmpty(parametryST.LoginUzytkownika) ? null : SqlConnectionHelper.ApplicationNameU(parametryST.LoginUzytkownika);

            // With no Haslo, the login and HasloStr go into the string. Otherwise both are left
            // out, because SqlClient rejects a SqlCredential combined with a user ID or password
            // in the string.
            if (parametryST.Haslo == null)
                return ConnectionString(serwer, baza, parametryST.Login, parametryST.HasloStr, applicationName);

            return ConnectionString(serwer, baza, null, null, applicationName);
        }

        public static SqlCredential Credential(IParametryAplikacji parametryST)
        {
            if (parametryST.Haslo == null) return null;
            return parametryST.Credential;
        }

        public static String ConnectionString(String serwer, String baza, String login, String haslo, String nazwaAplikacji)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

            builder.DataSource = serwer;
            builder.InitialCatalog = baza;

            if (!String.IsNullOrEmpty(login))
                builder.UserID = login;

            if (!String.IsNullOrEmpty(haslo))
            {
                builder.Password = haslo;
                // Keeps the password in ConnectionString after the connection opens. Empty values
                // are never written to the builder.
                builder.PersistSecurityInfo = true;
            }

            if (!String.IsNullOrEmpty(nazwaAplikacji))
                builder.ApplicationName = nazwaAplikacji;

            return builder.ConnectionString;
        }
    }

}
