/*
 * Two inventory kinds, SpisNaPodstawieKartoteki and SpisIlosciowySElementow, with default values 0
 * and 1.
 */
namespace ixroRa.Common.FENTALIN
{
  public enum RodzajInwentaryzacjiWWW
  {
    SpisNaPodstawieKartoteki,
    SpisIlosciowySElementow
  }
}
