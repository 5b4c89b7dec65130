/*
 * View counterpart: it receives a ready Uzytkownicy collection instead of an id, and signals
 * selection through OnWybranoPodwladnego.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IPodwladniListaView : IWidokBazowy
  {
    event Action OnWybranoPodwladnego;

    Guid IdUzytkownikaWybrany { get; }
    string LoginWybrany { get; }
    void WyswietlPodwladnych(Uzytkownicy podwladni);
  }
}
