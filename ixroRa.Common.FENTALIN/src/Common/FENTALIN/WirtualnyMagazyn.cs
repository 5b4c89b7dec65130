/*
 * A plain record for one WirtualnyMagazyn row plus a list type. Its five properties are the ones
 * WirtualnyMagazynTypeConfiguration maps to columns.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class WirtualnyMagazyn
    {
        public WirtualnyMagazyn() { }

        public Guid IdWirtualnegoMagazynu { get; set; }
        public Guid IdFirmy { get; set; }
        public Guid IdUzytkownika { get; set; }
        public String Nazwa { get; set; }
        public bool FiltrUstBezOgraniczen { get; set; }
    }

    public class WirtualneMagazyny : List<WirtualnyMagazyn>
    {
        public WirtualneMagazyny() : base() { }

    }
}
