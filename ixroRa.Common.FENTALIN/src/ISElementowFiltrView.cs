/*
 * View contract with two read-write text filters, name and characteristic.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowFiltrView : IWidokBazowy
  {
    string NazwaElementu { get; set; }
    string Charakterystyka { get; set; }
  }
}
