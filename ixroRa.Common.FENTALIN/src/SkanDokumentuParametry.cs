/*
 * Holds a document identifier string, an integer kind and a long number, with no behavior.
 */
namespace ixroRa.Common.FENTALIN
{
    public class SkanDokumentuParametry
    {
        public string IdDokumentu { get; set; }

        public int RodzajDokumentu { get; set; }

        public long Numer { get; set; }
    }
}
