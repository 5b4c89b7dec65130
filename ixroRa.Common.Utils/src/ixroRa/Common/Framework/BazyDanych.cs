/*
 * Pairs a server name with a database name, both fixed at construction. BazyDanych is a plain list
 * of such pairs.
 */
namespace ixroRa.Common.Framework
{
    using System.Collections.Generic;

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

    public class BazyDanych : List<BazaDanych>
    {
    }
}
