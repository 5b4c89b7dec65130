/*
 * Four sheet tabs, from ArkuszSpisowy (value 0) to WydrukArkusza (value 3).
 */
namespace ixroRa.Common.FENTALIN
{
  public enum ZakladkaArkusza
  {
    ArkuszSpisowy,
    SElementow,
    ElementArkusza,
    WydrukArkusza
  }
}
