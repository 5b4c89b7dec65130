/*
 * View contract filled mostly through write-only strings and one Int32; DataZakonczenia alone is
 * also readable, and both collections are passed in as Object.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWydrukArkuszaView : IWidokBazowy
    {
        string NazwaFirmy { set; }

        string AdresFirmy { set; }

        string Lokalizacja { set; }

        string KodMPZ { set; }

        string DataZakonczenia { get; set; }

        Int32 ZakNaPoz { set; }

        string Arkusz { set; }

        string DataRozpoczecia { set; }

        string Odpowiedzialny { set; }

        string Przewodniczacy { set; }

        string Czlonek1 { set; }

        string Czlonek2 { set; }

        string Czlonek3 { set; }

        string DataGodz { set; }

        /// <summary>
        /// Returns a Guid for the element at indeksElementu, the same kind of index that
        /// WyswietlKody takes.
        /// </summary>
        Guid IdZakupuInventWWW(int indeksElementu);

        void WyswietlArkuszSpisowy(Object arkuszSpisowy);

        void WyswietlKody(int indeksElementu, Object kody);
    }
}
