using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.NET;
using ixroRa.Tests.Db;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// WyswietlKomunikaty (BramkaNET) z dwoma komunikatami instalacji w danych komponentu KOLEx2 (stubs/KOLEx2, plik
    /// KOLEX2_KOMUNIKATY): zwykły w oknie FormKomunikaty, ten na wierzchu w UCKomunikaty osadzanym w oknie MDI hosta.
    /// </summary>
    public class KomunikatyTests
    {
        static string Wiersz(Guid idInstalacji, string nazwa, string html, bool naWierzchu)
        {
            return string.Format("<ROW id_komunikatu=\"{0:B}\" id_instalacji=\"{1:B}\" nazwa=\"{2}\" komunikat=\"{3}\" status=\"WPR\" data_wpr=\"{4:yyyy-MM-dd}T08:00:00\" " +
                "data_pocz=\"{4:yyyy-MM-dd}\" data_konc=\"{5:yyyy-MM-dd}\" on_top=\"{6}\" anulowany=\"false\"/>", Guid.NewGuid(), idInstalacji, nazwa,
                Convert.ToBase64String(Encoding.GetEncoding(1250).GetBytes(html)), DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), naWierzchu ? "true" : "false");
        }

        [Fact]
        public void WyswietlKomunikatyPokazujeKomunikatyInstalacji()
        {
            Guid idInstalacji = Guid.NewGuid();
            string plik = Path.Combine(Path.GetTempPath(), idInstalacji.ToString("N") + ".xml");
            File.WriteAllText(plik, "<DATAPACKET><ROWDATA>" + Wiersz(idInstalacji, "Przerwa serwisowa", "<p>Serwer będzie niedostępny.</p>", false) +
                Wiersz(idInstalacji, "Nowa wersja", "<p>Zainstaluj aktualizację.</p>", true) + "</ROWDATA></DATAPACKET>");
            string poprzedni = Environment.GetEnvironmentVariable("KOLEX2_KOMUNIKATY");
            Environment.SetEnvironmentVariable("KOLEX2_KOMUNIKATY", plik);
            // Okna są na dwóch wątkach (FormKomunikaty na wątku testu, okno UCKomunikaty na wątku MDI): zamyka je zegar wątku
            // puli, każde na jego własnym wątku. Okno oczekiwania na odczyt komunikatów zostaje (zamyka je usługa).
            var okna = new List<string>();
            var oknoHosta = new Form();
            var zegar = new System.Threading.Timer(_ =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o != oknoHosta && !(o is DevExpress.XtraWaitForm.WaitForm)).ToArray())
                    okno.BeginInvoke((Action)(() =>
                    {
                        var lista = okno.Controls.OfType<UserControl>().SelectMany(uc => uc.Controls.OfType<ListView>()).FirstOrDefault();
                        lock (okna)
                            okna.Add(okno.Text + (lista == null ? "" : ": " + string.Join(", ", lista.Items.Cast<ListViewItem>().Select(w => w.SubItems[0].Text + " " + w.SubItems[1].Text))));
                        okno.Close();
                    }));
            }, null, 500, 500);
            try
            {
                {
                    oknoHosta.CreateControl();
                    IBramkaNET bramka = BazaTestowa.Bramka();
                    bramka.PrzypiszParametrInt(Stale.MAIN_FORM_CLIENT_HANDLE, oknoHosta.Handle.ToInt32());
                    IntPtr hWndChild = IntPtr.Zero;
                    bramka.WyswietlKomunikaty(idInstalacji.ToString(), ref hWndChild);

                    Assert.Equal("Komunikaty KOLEx2: 1 Przerwa serwisowa", okna[0]);
                    // Okno komunikatów na wierzchu powstało (jego uchwyt wraca do hosta); pod Mono osadzenie kończy się
                    // na SetParent z user32.
                    Assert.NotEqual(IntPtr.Zero, hWndChild);
                }
            }
            finally
            {
                zegar.Dispose();
                oknoHosta.Dispose();
                Environment.SetEnvironmentVariable("KOLEX2_KOMUNIKATY", poprzedni);
                File.Delete(plik);
            }
        }
    }
}
