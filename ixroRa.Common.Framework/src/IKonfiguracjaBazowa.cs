/*
 * Base configuration that reads named settings and supplies an SQL connection, automatic Windows
 * user credentials, and switches for database error logging and LDAP testing.
 */
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface IKonfiguracjaBazowa : ISupportAppParameters
    {
        string AutoUserWinLogin();
        string AutoUserWinHaslo();
        /// <summary>
        /// Unless the caller says otherwise, a setting counts as required and is read as
        /// unencrypted.
        /// </summary>
        string Odczytaj(string nazwa, bool wymagane = true, bool szyfrowane = false);
        bool ZapisLoguBledowDoBazy();
        SqlConnection Conn();
        bool TestLDAP();

        string HasloTestLDAP();
        string LDAPStronaDoZmianyHasla();
    }
}
