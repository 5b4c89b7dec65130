/*
 * Holds an organization id plus a name and a code for one Mpz entry.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class Mpz
    {
        public Guid IdOrganizacji { get; set; }
        public String Nazwa { get; set; }
        public String Kod { get; set; }
    }
}
