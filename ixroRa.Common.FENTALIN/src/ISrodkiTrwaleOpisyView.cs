/*
 * View contract that displays an OpisyST set.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleOpisyView : IWidokBazowy
  {
    void WyswietlOpisy(OpisyST opisyST);
  }
}
