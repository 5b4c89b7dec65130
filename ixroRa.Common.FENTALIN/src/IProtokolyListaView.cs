/*
 * Paged grid contract for protocols: it holds the list and selection, renders from filter args,
 * exports, and returns the user's acceptance answer as a bool.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyListaView : IStronicowanaListaView, IWidokBazowy
  {
    event Action OnWybranoProtokol;
    event Action OnOpcjeWydruku;
    /// <summary>
    /// A Func event returns the string from the last subscribed handler only.
    /// </summary>
    event Func<string, string> OnEksportujXml;

    /// <summary>
    /// Sorting is delegated to the IObslugaSortowania exposed here.
    /// </summary>
    IObslugaSortowania ObslugaSortowania { get; }

    string Stopka { set; }
    int IloscProtokolow { get; }
    Protokoly ListaProtokolow { get; }
    Protokol ProtokolWybrany { get; set; }

    void ProtokolWybranyOdswiez(Protokol protokol);
    void WyswietlListeProtokolow(ProtokolyFiltrEventArgs e);
    void EksportujListeProtokolow();
    void WyswietlInfoBrakProtokolow(string info);
    void ListaProtokolowUsunWybrany();
    bool PotwierdzAkceptacje();
    bool WybranoProtokol();
  }
}
