/*
 * Contract for counterparty lookups by text fields or by id, and for switching one nullable flag;
 * it does not extend IServiceBazowy.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IKontrahenciDB
    {
        List<Kontrahent> WczytajKontrahentow(string idKontrahenta, string nazwa, string nazwaPelna, string nip, int maxIloscKth);
        /// <summary>
        /// details and required both default to true, so a call that omits them asks for both.
        /// </summary>
        Kontrahent WczytajKontrahenta(Guid idKthAlt, bool details = true, bool required = true);
        Kontrahent WczytajKontrahenta(string idKontrahenta, bool details = true, bool required = true);
        void ZmienStanObiegowki(Guid idKthAlt, bool? obiegowka);
    }
}
