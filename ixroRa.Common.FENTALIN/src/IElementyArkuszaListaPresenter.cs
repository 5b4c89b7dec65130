/*
 * Presenter contract built around one settable row index: the read-only ElementStArkusza members
 * expose ids and strings, IloscElementowStArkusza gives a count, and WczytajArkuszSpisowy takes an
 * int, KodyZakupu, a start index and a row limit.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyArkuszaListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWybranoElementArkuszaSpisowego;

        event Action<Guid> OnUsunZArkusza;

        int ElementStArkuszaIndeksWybrany { get; set; }

        Guid ElementStArkuszaIdZakupuInwentWwwWybrany { get; }

        /// <summary>
        /// Nullable, unlike the purchase and element ids, so callers must handle a missing group
        /// id; the user id below behaves the same way.
        /// </summary>
        Guid? ElementStArkuszaIdGrupySrWybrany { get; }

        Guid ElementStArkuszaIdSElementuWybrany { get; }

        Guid? ElementStArkuszaIdUzytkownikaStWybrany { get; }

        string ElementStArkuszaSymbolWybrany { get; }

        string ElementStArkuszaNazwaWybrany { get; }

        string ElementStArkuszaStatus { get; }

        string ElementStArkuszaCharakterystyka { get; }

        string ElementStArkuszaUwagi { get; }

        int IloscElementowStArkusza { get; }
        
        void WczytajArkuszSpisowy(int obslugaNadwyzek, KodyZakupu kodyElementowArkusza, int startRowIndex, int maximumRows);
    }
}
