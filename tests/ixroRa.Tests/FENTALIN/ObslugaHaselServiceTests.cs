/*
 * Checks ObslugaHaselService.SprawdzSileHasla, which takes a strength symbol and a password and
 * returns whether the password passes, with a message. The theory gives one passing case per
 * symbol, plus a blank password rejected under BRAK. Other tests check the message heading for a
 * weak password, and that an unknown symbol throws ApplicationException instead of returning
 * false.
 */
using System;
using ixroRa.Common.Models;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Reguły siły hasła, na których opiera się sprawdzanie hasła (NET.Services.ObslugaHaselServiceCOM).
    /// </summary>
    public class ObslugaHaselServiceTests
    {
        private static bool Sprawdz(string symbol, string haslo, out string komunikat)
        {
            IObslugaHaselService serwis = new ObslugaHaselService();
            return serwis.SprawdzSileHasla(symbol, haslo, out komunikat);
        }

        [Theory] // one row a strength symbol (MOCNE: BramkaNETTests), the blank password of BRAK apart
        [InlineData("BRAK", "a", true)]
        [InlineData("BRAK", "   ", false)]
        [InlineData("SLABE", "abcdef", true)]
        [InlineData("STANDARD", "Abcde1", true)]
        public void SilaHasla(string symbol, string haslo, bool oczekiwane)
        {
            string komunikat;
            Assert.Equal(oczekiwane, Sprawdz(symbol, haslo, out komunikat));
        }

        [Fact]
        public void ZbytSlabeHasloPodajeWymogiPodNaglowkiem()
        {
            string komunikat;
            Assert.False(Sprawdz("STANDARD", "abc", out komunikat));
            // The heading ends with a newline, so the unmet requirements listed after it start on
            // their own line.
            Assert.StartsWith("Hasło nie spełnia wymogów bezpieczeństwa." + Environment.NewLine, komunikat);
        }

        [Fact]
        public void NieznanySymbolToBladKonfiguracji()
        {
            string komunikat;
            Assert.Throws<ApplicationException>(() => Sprawdz("INNE", "Abcdef1!", out komunikat));
        }
    }
}
