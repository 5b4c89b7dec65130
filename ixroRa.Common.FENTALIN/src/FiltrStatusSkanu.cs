/*
 * Three scan-status filter values, also taken by WczytajListeLokalizacjiInwent.
 */
namespace ixroRa.Common.FENTALIN
{
  public enum FiltrStatusSkanu { Wszystkie, Zeskanowane, NieSkanowane }
}
