/*
 * View contract showing an SKody list and returning the selected SKod.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISKodowLookupView : IWidokBazowy
  {
    SKod Kod { get; }

    void WyswietlSKodow(SKody sKody);
  }
}
