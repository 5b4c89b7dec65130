/*
 * Configuration base. Subclasses decide whether error logs go to the database. Named settings are
 * read through ObslugaKonfiguracji, and the connection string is built by ConnDB from ParametryST.
 * The LDAP helpers read fixed setting names, all marked required.
 */
using System;
using System.Data.SqlClient;

using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public abstract class KonfiguracjaBazowa : IKonfiguracjaBazowa
    {
        /// <summary>
        /// Has a public setter and a protected getter. It must be assigned before Conn is called,
        /// because the connection string is built from it.
        /// </summary>
        public IParametryAplikacji ParametryST { protected get; set; }

        public abstract Boolean ZapisLoguBledowDoBazy();

        public virtual string AutoUserWinLogin()
        {
            return null;
        }

        public virtual string AutoUserWinHaslo()
        {
            return null;
        }

        /// <summary>
        /// Do użytku wewnętrznego.
        /// </summary>
        public virtual String Odczytaj(String nazwa, Boolean wymagane = true, Boolean szyfrowane = false)
        {
            return ObslugaKonfiguracji.Odczytaj(nazwa, wymagane, szyfrowane);
        }

        private String ConnectionString(BazaDanych bazaDanych, String parametryDodatkowe)
        {
            return ConnDB.ConnectionStringBazy(ParametryST, bazaDanych, parametryDodatkowe);
        }

        /// <summary>
        /// Do użytku wewnętrznego.
        /// </summary>
        public SqlConnection Conn()
        {
            return new SqlConnection(ConnectionString(null,null));
        }

        public Boolean TestLDAP()
        {
            // Only the exact value "T" turns the LDAP test on. Any other value, including "t",
            // gives false.
            return Odczytaj("LDAP_Test", true) == "T";
        }

        public String HasloTestLDAP()
        {
            return Odczytaj("LDAP_TestHaslo", true);
        }

        public String LDAPStronaDoZmianyHasla()
        {
            return Odczytaj("LDAP_StronaDoZmianyHasla", true);
        }

    }
}
