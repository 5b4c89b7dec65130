/*
 * Filter presenter contract: it exposes enum filters and two location flags, and emits
 * ProtokolyFiltrEventArgs through OnWyswietlListeProtokolow.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<ProtokolyFiltrEventArgs> OnWyswietlListeProtokolow;

    /// <summary>
    /// Write-only, like the view setter of the same name, while FiltrWMUStUzytkZalog travels both
    /// ways.
    /// </summary>
    EnumUtworzylPrzekazalPrzyjalFiltr FiltrUtworzylPrzekazalPrzyjalDostepny { set; }
    EnumWMUStUzytkZalogFiltr FiltrWMUStUzytkZalog { get; set; }
    bool FiltrLokPrzekazujaca { get; }
    bool FiltrLokPrzyjmujaca { get; }

    void WyswietlListeProtokolow();
  }
}
