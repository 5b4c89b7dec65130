/*
 * Entity for one TypWlasnosci row: its id, owning company id and name.
 */
namespace ixroRa.Common.FENTALIN
{
    using System;

    public class TypWlasnosci
    {
        public Guid IdTypuWlasnosci { get; set; }
        public Guid IdFirmy { get; set; }
        public String Nazwa { get; set; }
    }
}
