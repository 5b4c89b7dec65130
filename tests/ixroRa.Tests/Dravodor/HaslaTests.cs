/*
 * Exercises the password requirements built by ObslugaHasel. Each single requirement reports a
 * failure with its own message. A password strength gathers the messages of all the requirements a
 * password fails, one per line.
 */
using System;
using System.Linq;
using Dravodor.Wspolne.Hasla;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// Wymagania hasła z Dravodor.Wspolne.Hasla, na których opiera się sprawdzanie hasła (ObslugaHaselService).
    /// </summary>
    public class HaslaTests
    {
        /// <summary>
        /// Each sample misses its own requirement: 5 characters against 6, one lowercase letter
        /// against 2, no uppercase, one digit against 2, and no character from the special list.
        /// </summary>
        [Theory]
        [InlineData("ZNAKI", 6, "Ab1!x", "Wymagana liczba znaków: 6")]
        [InlineData("MALE", 2, "ABCDEFą1", "Wymagana liczba małych liter: 2")]
        [InlineData("WIELKIE", 1, "zażółć1!", "Wymagana liczba wielkich liter: 1")]
        [InlineData("CYFRY", 2, "Żółwik1!", "Wymagana liczba cyfr: 2")]
        [InlineData("SPECJALNE", 1, "Abcdef12", "Wymagana liczba znaków specjalnych (!@#$%^&*()_): 1")]
        public void NiespelnioneWymaganieDajeSwojKomunikat(string rodzaj, int liczba, string haslo, string oczekiwany)
        {
            var obsluga = new ObslugaHasel();
            IWymaganie wymaganie =
                rodzaj == "ZNAKI" ? obsluga.UtworzWymaganieNZnakow(liczba) :
                rodzaj == "MALE" ? obsluga.UtworzWymaganieNMalychLiter(liczba) :
                rodzaj == "WIELKIE" ? obsluga.UtworzWymaganieNWielkichLiter(liczba) :
                rodzaj == "CYFRY" ? obsluga.UtworzWymaganieNCyfr(liczba) :
                obsluga.UtworzWymaganieNZnakowSpecjalnychIHurt(liczba);
            string komunikat;

            Assert.False(wymaganie.SprawdzWymaganie(haslo, out komunikat));
            Assert.Equal(oczekiwany, komunikat);
        }

        [Fact]
        public void SilaHaslaZbieraKomunikatyWszystkichNiespelnionychWymagan()
        {
            var obsluga = new ObslugaHasel();
            // The last of the default strengths is used; the asserted messages show that it needs
            // 8 characters, an uppercase letter and a special character.
            ISilaHasla mocne = obsluga.ZwrocDomyslneSilyHasla().Last();
            string komunikat;

            Assert.True(obsluga.SprawdzSileHasla("Zażółć1!", mocne, out komunikat));
            Assert.False(obsluga.SprawdzSileHasla("abc1", mocne, out komunikat));
            // "abc1" fails three requirements, and their messages are joined with
            // Environment.NewLine in this order.
            Assert.Equal(new[] { "Wymagana liczba znaków: 8", "Wymagana liczba wielkich liter: 1", "Wymagana liczba znaków specjalnych (!@#$%^&*()_): 1" },
                komunikat.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }
    }
}
