/*
 * Wraps the id of one chosen TypWlasnosci. The constructor sets it, and it stays writable
 * afterwards.
 */
namespace ixroRa.Common.FENTALIN
{
    using System;

    public class WybranyTypWlasnosci
    {
        public WybranyTypWlasnosci(Guid id)
        {
            this.Id = id;
        }

        public Guid Id { get; set; }
    }
}
