/*
 * Two named values with explicit numbers 0 and 1, which keeps casts from int stable if members
 * move.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumStanKartotekiSortowanieSt
    {
        NrInwentarzowy = 0,
        Nazwa = 1
    }
}
