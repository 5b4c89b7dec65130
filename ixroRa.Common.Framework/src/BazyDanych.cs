/*
 * A plain list of BazaDanych server and database pairs, adding no behaviour.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ixroRa.Common.Framework
{
    public class BazyDanych : List<BazaDanych>
    {
        public BazyDanych()
        {
        }
    }
}
