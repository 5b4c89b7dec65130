/*
 * Three values numbered implicitly 0 to 2; reordering the members changes their numbers.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumWMUStUzytkZalogFiltr
    {
        ewuuFiltrWM,
        ewuuFiltrUzytkZalog,
        ewuuFiltrUSt,
    }
}
