/*
 * Form contract for one protocol: callers push header text through write-only setters, read edited
 * fields back through read-write ones, and fill the item grid with WyswietlElementyProtokolu. Edit
 * and delete requests leave as events carrying an item Guid, and OnObslugaDodatkowychDanych asks
 * its handler for extra data for a given item.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// Form for the protocol header and items. The person fields for the transferring and receiving
  /// side are split into name, surname and SYNORIX.
  /// </summary>
  public interface IProtokolView : IWidokBazowy
  {
    event Action<Guid> OnEdytujElementProtokolu;
    event Action<Guid> OnUsunElementProtokolu;
    /// <summary>
    /// A Func event returns the value of the last subscribed handler, so a single handler should
    /// supply the ElementProtokoluDodatkoweDane.
    /// </summary>
    event Func<ElementProtokolu, ElementProtokoluDodatkoweDane> OnObslugaDodatkowychDanych;

    Guid ProtokolIdProtokolu { get; }
    Guid ProtokolIdRodzaju { get; }

    /// <summary>
    /// ProtokolStatus, like ProtokolOpis, is read-write; the group, kind and remark text beside
    /// them is write-only.
    /// </summary>
    string ProtokolStatus { get; set; }
    string ProtokolTresc { set; }
    string ProtokolSymbolGrupy { set; }
    string ProtokolNazwaGrupy { set; }
    string ProtokolSymbolRodzaju { set; }
    string ProtokolNazwaRodzaju { set; }
    string ProtokolOpis { get; set; }
    string ProtokolUwagiOpis { set; }
    string ProtokolUwagi { set; }
    string ProtokolKomisjaOpis { set; }
    EnumSystemDravodor ProtokolSystem { get; set; }
    int ProtokolLpModyfikacji { get; set; }
    /// <summary>
    /// Write-only combined label; the Imie, Nazwisko and SYNORIX properties carry the editable parts.
    /// </summary>
    string ProtokolUzytkStPrzekazujacy { set; }
    string ProtokolUzytkStPrzekazujacyImie { get; set; }
    string ProtokolUzytkStPrzekazujacyNazwisko { get; set; }
    string ProtokolUzytkStPrzekazujacySYNORIX { get; set; }
    string ProtokolUzytkStPrzyjmujacy { set; }
    string ProtokolUzytkStPrzyjmujacyImie { get; set; }
    string ProtokolUzytkStPrzyjmujacyNazwisko { get; set; }
    string ProtokolUzytkStPrzyjmujacySYNORIX { get; set; }
    string ProtokolNazwaMagazynuPrzek { get; set; }
    string ProtokolNazwaMagazynuPrzyj { get; set; }
    string ProtokolLokalizacjaPrzekazujaca { get; set; }
    string ProtokolLokalizacjaPrzyjmujaca { get; set; }

    int IloscElementowProtokolu { get; }
    /// <summary>
    /// Read-only; the view receives dostepnaAutoAkceptacja only through WyswietlDaneProtokolu.
    /// </summary>
    bool AutoAkceptacja { get; }

    /// <summary>
    /// Read-write here, while the controller and presenter expose only a setter.
    /// </summary>
    ElementProtokolu ElementProtokoluWybrany { get; set; }
    ElementyProtokolu ElementyProtokolu { get; }

    /// <summary>
    /// Takes a Protokoly collection rather than a single Protokol.
    /// </summary>
    void WyswietlDaneProtokolu(Protokoly daneProtokolu, bool dostepnaAutoAkceptacja);
    /// <summary>
    /// przeglad is the same flag name IProtokolZakladkaController.WyswietlProtokol takes.
    /// </summary>
    void WyswietlElementyProtokolu(ElementyProtokolu elementyProtokolu, bool przeglad);
  }
}
