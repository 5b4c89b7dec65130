/*
 * Names four index values with explicit numbers 0 to 3, in declared order.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumIndeksZakladkiWM
    {
        eizProtokoly = 0,
        eizWirtualnyMagazyn = 1,
        eizKartoteka = 2,
        eizWyposazenie = 3
    }
}
