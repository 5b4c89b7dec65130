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

        [Theory]
        [InlineData("BRAK", "a", true)]
        [InlineData("BRAK", "   ", false)]
        [InlineData("SLABE", "abcdef", true)]
        [InlineData("SLABE", "abcde", false)]
        [InlineData("STANDARD", "Abcde1", true)]
        [InlineData("STANDARD", "abcde1", false)]
        [InlineData("STANDARD", "Abcdef", false)]
        [InlineData("MOCNE", "Abcdef1!", true)]
        [InlineData("MOCNE", "Abcdefg1", false)]
        [InlineData("MOCNE", "Abcd1!", false)]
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
