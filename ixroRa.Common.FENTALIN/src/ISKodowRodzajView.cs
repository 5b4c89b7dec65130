/*
 * View contract whose only own member reads the selected EnumSKodowLookupRodzajKodu.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISKodowRodzajView : IWidokBazowy
  {
    EnumSKodowLookupRodzajKodu RodzajKodu { get; }
  }
}
