/*
 * Lists the four states a protocol's acceptance can take.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumAkceptacjaProtokolu
    {
        Akceptacja,
        BrakAkceptacji,
        NiePodlegaAkceptacji,
        Odrzucony
    }
}
