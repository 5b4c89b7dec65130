/*
 * Three update-status filter values, taken by WczytajListeLokalizacjiInwent as its last argument.
 */
namespace ixroRa.Common.FENTALIN
{
  public enum FiltrStatusAktualizacji { Wszystkie, DoWeryfikacji, Zweryfikowane }
}
