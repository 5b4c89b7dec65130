/*
 * View contract that repeats the list presenter's events and properties with identical accessors
 * and adds a write-only OpisArkusza and a PrzygotujArkuszSpisowy driven by
 * ElementyArkuszaListaViewSettings.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyArkuszaListaView : IWidokBazowy
    {
        event Action OnWybranoElementArkuszaSpisowego;

        event Action<Guid> OnUsunZArkusza;

        int ElementStArkuszaIndeksWybrany { get; set; }

        Guid ElementStArkuszaIdZakupuInwentWwwWybrany { get; }

        Guid? ElementStArkuszaIdGrupySrWybrany { get; }

        Guid ElementStArkuszaIdSElementuWybrany { get; }

        Guid? ElementStArkuszaIdUzytkownikaStWybrany { get; }

        string ElementStArkuszaSymbolWybrany { get; }

        string ElementStArkuszaNazwaWybrany { get; }

        string ElementStArkuszaStatus { get; }

        string ElementStArkuszaCharakterystyka { get; }

        string ElementStArkuszaUwagi { get; }

        int IloscElementowStArkusza { get; }

        string OpisArkusza { set; }

        void PrzygotujArkuszSpisowy(ElementyArkuszaListaViewSettings ustawienia);

        /// <summary>
        /// Takes the rows as an untyped object and their codes as a dictionary keyed by Guid, with
        /// a stronicowanie bool; the presenter's loader instead takes a start index and a row
        /// limit.
        /// </summary>
        void WyswietlArkuszSpisowy(object arkuszSpisowy, IDictionary<Guid, KodyZakupu> kodyElementowArkusza, bool stronicowanie);
    }
}
