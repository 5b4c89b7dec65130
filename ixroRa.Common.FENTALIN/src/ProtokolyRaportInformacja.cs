/*
 * An immutable triple of group, description and information strings, set once by the constructor
 * and read through get-only properties.
 */
using System.Data.Common;

namespace ixroRa.Common.FENTALIN
{
  public class ProtokolyRaportInformacja
  {
    public ProtokolyRaportInformacja(string grupaInformacji, string opisInformacji, string informacja)
    {
      GrupaInformacji = grupaInformacji;
      OpisInformacji = opisInformacji;
      Informacja = informacja;
    }
    public string GrupaInformacji { get; }
    public string OpisInformacji { get; }
    public string Informacja { get; }
  }
  
}
