/*
 * Plain company record pairing an id with a name; the two-argument constructor chains to the empty
 * one before setting both values.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class FirmaBazowa
    {
        public FirmaBazowa()
        {
        }
        public FirmaBazowa(Guid idFirmy, string nazwa): this()
        {
            IdFirmy = idFirmy;
            Nazwa = nazwa;
        }

        public Guid IdFirmy { get; set; }
        public string Nazwa { get; set; }
    }
}
