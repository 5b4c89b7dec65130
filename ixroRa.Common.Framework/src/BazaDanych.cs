/*
 * Stores a server name and a database name, fixed at construction with no validation.
 */
using System.Data.SqlClient;

namespace ixroRa.Common.Framework
{
    public class BazaDanych
    {

        public BazaDanych(string serwer, string baza)
        {
            Serwer = serwer;
            Baza = baza;
        }

        public string Serwer { get; }
        public string Baza { get; }

    }
}
