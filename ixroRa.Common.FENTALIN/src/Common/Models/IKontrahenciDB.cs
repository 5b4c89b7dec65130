/*
 * Declares search and load calls for Kontrahent records: list searches filtered by several string
 * fields and capped by an int, and single-record loads.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IKontrahenciDB : IServiceBazowy, ISupportAppParameters
    {
        List<Kontrahent> WczytajKontrahentow(string idKontrahenta, string nazwa, string nazwaPelna, string nip, int maxIloscKth);
        
        List<Kontrahent> WczytajPracownikow(string idKontrahenta, string imie, string nazwisko, string pesel, int maxIloscKth);

        /// <summary>
        /// Both overloads default details and required to true, so callers who omit them get both
        /// flags set.
        /// </summary>
        Kontrahent WczytajKontrahenta(Guid idKthAlt, bool details = true, bool required = true);
        
        Kontrahent WczytajKontrahenta(string idKontrahenta, bool details = true, bool required = true);

        void ZmienStanObiegowki(Guid idKthAlt, bool? obiegowka);
    }
}
