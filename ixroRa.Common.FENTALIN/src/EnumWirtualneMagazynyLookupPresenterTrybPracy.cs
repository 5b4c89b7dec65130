/*
 * Three values numbered implicitly 0 to 2 by declaration order, so reordering changes them.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumWirtualneMagazynyLookupPresenterTrybPracy
    {
        wmlpTrybPracyWystawianieProtokolu,
        wmlpTrybPracyPrzegladProtokolow,
        wmlpTrybPracyPrzegladStanuWM
    }
}
