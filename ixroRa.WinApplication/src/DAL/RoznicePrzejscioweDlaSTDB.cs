using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Różnice przejściowe dla środków trwałych
  /// </summary>
  public partial class RoznicePrzejscioweDlaSTDB : ObiektDB, IRoznicePrzejscioweDlaSTDB
  {
    /// <summary>
    /// Konstruktor w wersji Winform
    /// </summary>
    public RoznicePrzejscioweDlaSTDB()
    {
    }
  }
}
