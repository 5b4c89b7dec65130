/*
 * Scan view contract: callers read the document number, kind, id and page, set the page count,
 * then pass raw scan bytes.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISkanDokumentuView : IWidokBazowy
  {
    event Action OnWyswietlSkanDokumentu;

    long NumerDokumentu { get; }
    int RodzajDokumentu { get; }
    string IdDokumentu { get; }
    int NumerStrony { get; }
    int IloscStron { set; }

    void WyswietlSkanDokumentu(byte[] skan);
  }
}
