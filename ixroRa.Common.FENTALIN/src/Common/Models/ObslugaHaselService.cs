/*
 * Checks a new password against one of four named strength levels. It builds the list of
 * requirements for that level and hands the list to ObslugaHasel, which does the actual check and
 * writes the message.
 */
using System;

using Dravodor.Wspolne.Hasla;

namespace ixroRa.Common.Models {

    public class ObslugaHaselService : IObslugaHaselService {

        bool IObslugaHaselService.SprawdzSileHasla(string symbolSily, string noweHaslo, out string komunikat) {
            var obslugaHasel = new ObslugaHasel();
            IWymaganie[] wymagania;
            // Each level is a fixed set. BRAK has no requirements but rejects a blank password.
            // SLABE has one requirement, and STANDARD and MOCNE add more, with MOCNE raising the
            // first argument from 6 to 8. Any other symbol, including a different letter case,
            // throws.
            switch (symbolSily) {
            case "BRAK":
                if (!String.IsNullOrWhiteSpace(noweHaslo)) {
                    wymagania = new IWymaganie[0];
                } else {
                    komunikat = "Nie podano hasła.";
                    return false;
                }
                break;
            case "SLABE":
                wymagania = new IWymaganie[] {
                    obslugaHasel.UtworzWymaganieNZnakow(6)
                };
                break;
            case "STANDARD":
                wymagania = new IWymaganie[] {
                    obslugaHasel.UtworzWymaganieNZnakow(6),
                    obslugaHasel.UtworzWymaganieNWielkichLiter(1),
                    obslugaHasel.UtworzWymaganieNCyfr(1)
                };
                break;
            case "MOCNE":
                wymagania = new IWymaganie[] {
                    obslugaHasel.UtworzWymaganieNZnakow(8),
                    obslugaHasel.UtworzWymaganieNWielkichLiter(1),
                    obslugaHasel.UtworzWymaganieNCyfr(1),
                    obslugaHasel.UtworzWymaganieNZnakowSpecjalnychIHurt(1)
                };
                break;
            default:
                throw new ApplicationException("Nieobsługiwany symbol wymagań dla hasła: " + symbolSily + ".");
            }
            var silaHasla = obslugaHasel.UtworzSileHasla(symbolSily, symbolSily, wymagania);
            bool poprawneHaslo = obslugaHasel.SprawdzSileHasla(noweHaslo, silaHasla, out komunikat);
            // On failure the message from ObslugaHasel is kept below a general first line. On
            // success komunikat is whatever the check returned.
            if (!poprawneHaslo) {
                komunikat = "Hasło nie spełnia wymogów bezpieczeństwa." + Environment.NewLine + komunikat;
            }
            return poprawneHaslo;
        }
    }
}
