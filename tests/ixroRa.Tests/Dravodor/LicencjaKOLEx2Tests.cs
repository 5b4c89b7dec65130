using System;
using System.Windows.Forms;
using ObslugaKOLEx2;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// Odmowa licencji przez komponent KOLEx2 (stubs/KOLEx2 nie ma żadnej licencji) tak, jak ją widzi program.
    /// </summary>
    public class LicencjaKOLEx2Tests
    {
        [Fact]
        public void WyswietlLicencjePokazujeOdmoweIZglaszaBlad()
        {
            string tresc = null;
            var zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms)
                {
                    tresc = okno.Text + ": " + okno.Controls[0].Text;
                    okno.Close();
                    break;
                }
            };
            zegar.Start();
            try
            {
                var blad = Assert.Throws<ApplicationException>(() => new COMObslugaKOLEx2("127.0.0.1", true).WyswietlLicencje("127.0.0.1,14330", "IXRORA", "ixrora", "ixrora"));
                Assert.Equal("Brak licencji KOLEx2 na aplikację. (serwer 127.0.0.1, baza IXRORA)", blad.Message);
                Assert.Equal("KOLEx2 - licencja: " + blad.Message, tresc);
            }
            finally
            {
                zegar.Dispose();
            }
        }
    }
}
