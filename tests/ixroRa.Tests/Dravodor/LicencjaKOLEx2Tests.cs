/*
 * Checks that showing the KOLEx2 licence ends in an ApplicationException whose message is also the
 * text of the window opened during the call. A Windows Forms timer ticks every 200 ms through the
 * message loop of the thread that created it. On each tick it records the first open form's title
 * and first control text, then closes that form so the call can return. The finally block disposes
 * the timer.
 */
using System;
using System.Windows.Forms;
using ixroRa.NET;
using ixroRa.Tests.Db;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// WyswietlLicencje (BramkaNET): odmowa licencji przez komponent KOLEx2 (stubs/KOLEx2 nie ma żadnej licencji) na serwerze
    /// KOLEX_SERWER z konfiguracji.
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
                    // Only the first open form is read and closed; break stops the enumeration
                    // right after Close changes Application.OpenForms.
                    tresc = okno.Text + ": " + okno.Controls[0].Text;
                    okno.Close();
                    break;
                }
            };
            zegar.Start();
            try
            {
                IBramkaNET bramka = BazaTestowa.Bramka();
                var blad = Assert.Throws<ApplicationException>(() => bramka.WyswietlLicencje());
                Assert.Equal("Brak licencji KOLEx2 na aplikację. (serwer 127.0.0.1, baza " + BazaTestowa.Baza + ")", blad.Message);
                Assert.Equal("KOLEx2 - licencja: " + blad.Message, tresc);
            }
            finally
            {
                zegar.Dispose();
            }
        }
    }
}
