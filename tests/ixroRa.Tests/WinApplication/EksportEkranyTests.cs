using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Mvvm;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using Xunit;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// The export screens as the host opens them (BramkaNET.WyswietlOkno with the ADODB recordset it builds): the rows
    /// reach the grid and the file written or the mail sent holds them.
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class EksportEkranyTests
    {
        /// <summary>A recordset as the Delphi host hands it: text fields, a name ending in '#' an int field, in "##" a long one,
        /// an ID_ field a GUID one.</summary>
        internal static ADODB.Recordset Recordset(string[] pola, params object[][] wiersze)
        {
            var rs = new ADODB.Recordset();
            foreach (var pole in pola)
                rs.Fields.Append(pole.TrimEnd('#'), pole.EndsWith("##") ? ADODB.DataTypeEnum.adBigInt : pole.EndsWith("#") ? ADODB.DataTypeEnum.adInteger
                    : pole.StartsWith("ID_") ? ADODB.DataTypeEnum.adGUID : ADODB.DataTypeEnum.adVarWChar, 255);
            rs.Open();
            foreach (var wiersz in wiersze)
                rs.AddNew(pola.Select(p => (object)p.TrimEnd('#')).ToArray(), wiersz);
            return rs;
        }

        /// <summary>The screen's save button with the file the user picks in the save dialog; the file's text.</summary>
        static string Zapisz(EksportViewModel vm)
        {
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                ((ISupportServices)vm).ServiceContainer.RegisterService(new Ekran.ZapisPliku(plik));
                vm.Zapisz();
                return File.ReadAllText(plik);
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [Fact]
        public void Eksport_PokazujeWierszeRecordsetuIZapisujeJeDoPliku()
        {
            string nazwa = "Biurko " + Guid.NewGuid().ToString("N");
            var rs = Recordset(new[] { "NR_INWENTARZOWY", "NAZWA", "ILOSC#" }, new object[] { "ST/1", nazwa, 2 }, new object[] { "ST/2", "Krzesło", 6 });

            string plik = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Framework.Form_Eksport", rs,
                okno => Zapisz(Ekran.ModelWidoku<EksportViewModel>(okno)));

            var linie = plik.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, linie.Length);
            Assert.Contains("NR_INWENTARZOWY", linie[0]);
            Assert.Contains(nazwa, linie[1]);
            Assert.Contains("Krzesło", linie[2]);
        }

        [Fact]
        public void EksportXls_ZapisujeRecordsetDoWybranegoPlikuBezPokazywaniaOkna()
        {
            string nazwa = "Biurko " + Guid.NewGuid().ToString("N");
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            var rs = Recordset(new[] { "NR_INWENTARZOWY", "NAZWA" }, new object[] { "ST/1", nazwa });
            // The user picks the file in the save dialog the screen opens at once.
            var wybor = new Timer { Interval = 10 };
            wybor.Tick += (s, e) => WybierzPlik(plik);
            wybor.Start();
            bool widoczne = false;
            try
            {
                widoczne = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Framework.Form_EksportXls", rs, okno => okno.Visible);
            }
            catch (InvalidOperationException ex) when (ex.Message.StartsWith("Framework.Form_EksportXls: otwarto okien 0 "))
            {
                // The screen did its work and closed without being shown, as it means to.
            }
            finally
            {
                wybor.Dispose();
            }
            try
            {
                Assert.Contains(nazwa, File.ReadAllText(plik));
            }
            finally
            {
                File.Delete(plik);
            }
            Assert.False(widoczne, "The file is saved, but the screen's empty window stays open.");
        }

        [Fact]
        public void EksportXlsMail_WysylaRecordsetJakoZalacznikNaAdresUzytkownika()
        {
            string nazwa = "Biurko " + Guid.NewGuid().ToString("N");
            string adres = "jan." + Guid.NewGuid().ToString("N") + "@localhost";
            var rs = Recordset(new[] { "NR_INWENTARZOWY", "NAZWA" }, new object[] { "ST/1", nazwa });

            string temat = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Framework.Form_EksportXlsMail", new object[] { 1, rs }, okno =>
            {
                // The mail window the screen opens at once; the user types the address and sends it.
                var mail = Ekran.ModelWidoku<MailMessageViewModel>(okno);
                mail.Adres = adres;
                mail.Wyslij();
                return mail.Temat;
            });

            Assert.Equal("Eksport danych", temat);
            string katalog = Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? Path.Combine(Path.GetTempPath(), "ixrora-mail");
            string eml = File.ReadAllText(Directory.GetFiles(katalog, "*.eml").Single(f => File.ReadAllText(f).Contains("X-Envelope-To: " + adres)));
            Assert.Contains(nazwa, Zalacznik(eml));
        }

        [Fact]
        public void RaportElementyStEksport_ZapisujeElementyBezUkrytychIdentyfikatorow()
        {
            Guid idSrodka = Guid.NewGuid();
            string element = "Blat " + Guid.NewGuid().ToString("N");
            var rs = Recordset(new[] { "LpST##", "ID_SRODKA", "NUMER_INWENTARZOWY", "NAZWA_SRODKA", "NAZWA_ELEMENTU" },
                new object[] { 1L, idSrodka, "ST/1", "Biurko", element }, new object[] { 1L, idSrodka, "ST/1", "Biurko", "Noga" });

            string plik = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Form_RaportElementyStEksport", rs,
                okno => Zapisz(Ekran.ModelWidoku<RaportElementyStEksportViewModel>(okno)));

            var linie = plik.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, linie.Length);
            Assert.Contains("NAZWA_ELEMENTU", linie[0]);
            Assert.Contains(element, linie[1]);
            Assert.DoesNotContain("ID_SRODKA", linie[0]);
            Assert.DoesNotContain(idSrodka.ToString(), plik, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void RaportKartotekaStEksport_DolaczaDaneKluczemIZapisujeZNazwamiKolumn()
        {
            string opis = "Dębowe " + Guid.NewGuid().ToString("N");
            var glowny = Recordset(new[] { "SORT#", "ID_SRODKA", "NUMER_EWIDENCYJNY", "NAZWA" },
                new object[] { 1, Guid.NewGuid(), "ST/1", "Biurko" }, new object[] { 2, Guid.NewGuid(), "ST/2", "Krzesło" });
            var dodatkowe = Recordset(new[] { "SORT#", "OPIS" }, new object[] { 1, opis });

            string plik = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Form_RaportKartotekaStEksport",
                new object[] { 0, glowny, new object[] { "SORT" }, new object[] { dodatkowe } },
                okno => Zapisz(Ekran.ModelWidoku<RaportKartotekaStEksportViewModel>(okno)));

            var linie = plik.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, linie.Length);
            // Hidden key and id columns, renamed headings, the extra recordset's column joined on the key.
            Assert.DoesNotContain("SORT", linie[0]);
            Assert.DoesNotContain("ID_SRODKA", linie[0]);
            Assert.Contains("NUMER_INWENTARZOWY", linie[0]);
            Assert.Contains("CHARAKTERYSTYKA", linie[0]);
            Assert.Contains(opis, linie[1]);
            Assert.Contains("ST/1", linie[1]);
            Assert.DoesNotContain(opis, linie[2]);
        }

        /// <summary>The decoded text of the message's attachment parts (base64 or plain).</summary>
        static string Zalacznik(string eml)
        {
            var tekst = new StringBuilder();
            foreach (var czesc in eml.Split(new[] { "\r\n\r\n", "\n\n" }, StringSplitOptions.None))
            {
                string b64 = string.Concat(czesc.Split('\n').Select(l => l.Trim()).TakeWhile(l => l.Length > 0 && !l.StartsWith("--")));
                try { tekst.Append(Encoding.UTF8.GetString(Convert.FromBase64String(b64))); }
                catch (FormatException) { tekst.Append(czesc); }
            }
            return tekst.ToString();
        }

        /// <summary>Picks the file in the save dialog that is open now (the user types the name and presses Save).</summary>
        static void WybierzPlik(string plik)
        {
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
            if (dialog == null)
                return;
            var kontrolki = Wszystkie(dialog).ToList();
            var nazwa = kontrolki.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            nazwa.Text = plik;
            kontrolki.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> Wszystkie(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (var e in Wszystkie(d))
                    yield return e;
            }
        }
    }
}
