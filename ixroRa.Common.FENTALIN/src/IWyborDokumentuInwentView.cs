/*
 * View contract that displays DokumentyInwent and raises a parameterless OnWybranoDokumentInwent;
 * the chosen id and two strings are read from get-only properties.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyborDokumentuInwentView : IWidokBazowy
    {
        event Action OnWybranoDokumentInwent;

        Guid IdDokumentuInwentWybrany { get; }

        String NazwaMpzWybrany { get; }

        String KodMpzWybrany { get; }

        void WidokUproszczony();

        void WyswietlDokumentyInwent(DokumentyInwent dokumentyInwent);
    }
}
