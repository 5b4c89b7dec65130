/*
 * Paged list view contract whose OnWybranoUzytkownikaST carries no data, so a subscriber reads the
 * chosen ids and names from the four get-only properties.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTListaView : IStronicowanaListaView
    {
        event Action OnWybranoUzytkownikaST;

        Guid IdUzytkownikaST { get; }

        Guid IdKthAlt { get; }

        String ImieWybrany { get; }

        String NazwiskoWybrany { get; }

        void WyswietlUzytkownikowST(Boolean wyswietlPustaListe);
    }
}
