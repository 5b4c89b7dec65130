using ixroRa.NET;
using Xunit;

namespace ixroRa.Tests
{
    /// <summary>
    /// The first job as the Delphi host runs it: BramkaNET, InicjujCOM, Wykonaj of the password check, ZamknijCOM.
    /// </summary>
    public class BramkaNETTests
    {
        private static object SprawdzHaslo(string symbol, string haslo)
        {
            IBramkaNET bramka = new BramkaNET();
            bramka.InicjujCOM();
            try
            {
                return bramka.Wykonaj("NET.Services.ObslugaHaselServiceCOM", new object[,] { { "SYMBOL", "HASLO" }, { symbol, haslo } });
            }
            finally
            {
                bramka.ZamknijCOM();
            }
        }

        [Fact]
        public void Wykonaj_SprawdzenieHasla_PustyWynikDlaMocnegoPowodDlaSlabego()
        {
            Assert.Equal(string.Empty, SprawdzHaslo("MOCNE", "Abcdef1!x"));
            Assert.Contains("Wymagana liczba cyfr: 1", (string)SprawdzHaslo("MOCNE", "Abcdefgh!"));
        }
    }
}
