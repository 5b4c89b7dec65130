/*
 * Chooses which kinds of codes a lookup includes; members are numbered 0 to 2.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumSKodowLookupRodzajKodu { sklKodST, sklKodElementuST, sklWszystkieKody };
}
