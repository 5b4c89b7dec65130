/*
 * Data contract that updates document scans for a document kind from XML text.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  public interface ISkanyDokumentowDB : IServiceBase, IServiceBazowy, ISupportAppParameters
  {
    void DokumentySkanAktualizuj(int rodzajDokumentu, string daneXML);
  }
}
