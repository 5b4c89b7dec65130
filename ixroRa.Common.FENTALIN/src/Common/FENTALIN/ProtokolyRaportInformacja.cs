/*
 * Immutable report row of three strings, a group, a description and the information text, all set
 * once in the constructor.
 */
namespace ixroRa.Common.FENTALIN
{
    public class ProtokolyRaportInformacja
    {
        public ProtokolyRaportInformacja(string grupaInformacji, string opisInformacji, string informacja)
        {
            GrupaInformacji = grupaInformacji;
            OpisInformacji = opisInformacji;
            Informacja = informacja;
        }

        public string GrupaInformacji { get; }
        public string OpisInformacji { get; }
        public string Informacja { get; }
    }
}
