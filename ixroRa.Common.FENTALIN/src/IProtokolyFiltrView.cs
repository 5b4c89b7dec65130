/*
 * Full filter form contract for the protocol list. Most fields are read-only inputs; the dates,
 * the number and FiltrWMUStUzytkZalog can also be set by callers.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyFiltrView : IWidokBazowy
  {
    EnumWMUStUzytkZalogFiltr FiltrWMUStUzytkZalog { get; set; }
    /// <summary>
    /// Write-only flag beside the read-write FiltrWMUStUzytkZalog above.
    /// </summary>
    bool FiltrWMUStUzytkZalogAuto { set; }
    /// <summary>
    /// The chosen value is read-only, while the Dostepny variant below is write-only, so the two
    /// run in opposite directions.
    /// </summary>
    EnumUtworzylPrzekazalPrzyjalFiltr FiltrUtworzylPrzekazalPrzyjal { get; }
    EnumUtworzylPrzekazalPrzyjalFiltr FiltrUtworzylPrzekazalPrzyjalDostepny { set; }
    EnumAkceptacjaProtokoluFiltr AkceptacjaProtokolu { get; }
    string FiltrUzytkownikZalogowany { set; }
    /// <summary>
    /// Several filters here are int codes rather than enums.
    /// </summary>
    int FiltrDokST { get; }
    int FiltrRozlicz { get; }
    /// <summary>
    /// Each date has a Wybrano flag; check it before using the DateTime.
    /// </summary>
    bool OdDatyWybrano { get; }
    DateTime OdDatyProtokolu { get; set; }
    bool DoDatyWybrano { get; }
    DateTime DoDatyProtokolu { get; set; }
    string NumerProtokolu { get; set; }
    int StatusProtokolu { get; }
    int StatusDruku { get; }
    int StatusSkanu { get; }
    int FiltrLokalizacja { get; }
    bool UwzgledniajPodrzedneLok { get; }
    string LokPrzyjmujacyPSD { get; }
    Guid? IdDokumentuInwent { get; }
    int IloscWierszy { get; }
  }
}
