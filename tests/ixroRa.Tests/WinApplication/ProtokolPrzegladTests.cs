/*
 * Tests that open Form_RaportElementyStEksport through the gateway with a hidden "Host" form as
 * the main window, then press one protocol button. WcisnijPrzycisk drives the whole run from a
 * single 300 ms timer. The timer clicks the button once it is enabled, hands each further window
 * to the test's obsluz callback, and closes and lists by title any window obsluz rejects. It
 * closes the report screen once no other visible window is left, which lets WyswietlOkno return.
 * The tests check what the opened window shows, and the print test also checks the database flag
 * afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.NET;
using ixroRa.WinApplication;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// Form_RaportElementyStEksport opened by the host (BramkaNET.WyswietlOkno with a recordset): "Przegląd protokołu"
    /// opens the older-path Form_ProtokolPrzeglad, which shows the protocol of the current row; "Wydruk protokołu" builds
    /// the protocol's report (RaportWin) and shows its preview.
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class ProtokolPrzegladTests
    {
        [Fact]
        public void PrzegladProtokolu_PokazujeProtokolBiezacegoWiersza()
        {
            Guid firma = Guid.NewGuid(), protokol = Guid.NewGuid(), element = Guid.NewGuid();
            // A dictionary element, an unapproved protocol (NZATW), and one protocol element
            // linking them, so the view should count exactly 1 element.
            Wykonaj("INSERT INTO S_ELEMENTOW (ID_S_ELEMENTU, ID_FIRMY, SE_SYMBOL, SE_NAZWA) VALUES (@p0, @p1, 'DR', 'Drukarka')", element, firma);
            Wykonaj("INSERT INTO WM_PROTOKOLY (ID_PROTOKOLU, ID_FIRMY, WMP_STATUS, WMP_SYSTEM, WMP_OPIS) VALUES (@p0, @p1, 'NZATW', '-', 'Przekazanie drukarki')", protokol, firma);
            Wykonaj("INSERT INTO WM_ELEMENTY_PROTOKOLOW (ID_PROTOKOLU, ID_ZAKUPU, ID_S_ELEMENTU) VALUES (@p0, @p1, @p2)", protokol, Guid.NewGuid(), element);

            string opis = null;
            int elementy = -1;
            string inneOkna = WcisnijPrzycisk(firma, protokol, "btnProtokolPrzeglad", okno =>
            {
                // Any other window returns false, which makes WcisnijPrzycisk record its title and
                // close it.
                if (!(okno is Form_ProtokolPrzeglad))
                    return false;
                // Find with true searches nested controls. Single fails unless exactly one
                // "ucProtokol" exists.
                var widok = (IProtokolView)okno.Controls.Find("ucProtokol", true).Single();
                opis = widok.ProtokolOpis;
                elementy = widok.IloscElementowProtokolu;
                // Closing the view lets the next tick find the report screen alone and close it,
                // ending WyswietlOkno.
                okno.Close();
                return true;
            });
            // An empty string means no window other than the expected view appeared.
            Assert.Equal(string.Empty, inneOkna);
            Assert.Equal("Przekazanie drukarki", opis);
            Assert.Equal(1, elementy);
        }

        [Fact]
        public void WydrukProtokolu_PokazujeRaportProtokoluIOznaczaGoJakoWydrukowany()
        {
            Guid firma = Guid.NewGuid(), protokol = Guid.NewGuid(), element = Guid.NewGuid();
            Wykonaj("INSERT INTO S_ELEMENTOW (ID_S_ELEMENTU, ID_FIRMY, SE_SYMBOL, SE_NAZWA) VALUES (@p0, @p1, 'NB', 'Niszczarka')", element, firma);
            // An approved protocol (ZATW) of kind ID_RODZAJU_PLI_CA with a number, used for the
            // printout.
            Wykonaj("INSERT INTO WM_PROTOKOLY (ID_PROTOKOLU, ID_FIRMY, ID_RODZAJU, WMP_NUMER_PROTOKOLU, WMP_STATUS, WMP_SYSTEM, WMP_OPIS) VALUES (@p0, @p1, @p2, 'L/1', 'ZATW', '-', 'Likwidacja')",
                protokol, firma, ProtokolyStale.ID_RODZAJU_PLI_CA);
            Wykonaj("INSERT INTO WM_ELEMENTY_PROTOKOLOW (ID_PROTOKOLU, ID_ZAKUPU, ID_S_ELEMENTU) VALUES (@p0, @p1, @p2)", protokol, Guid.NewGuid(), element);

            string[][] wiersze = null;
            string inneOkna = WcisnijPrzycisk(firma, protokol, "btnProtokolWydruk", okno =>
            {
                // the report's preview: a window listing the report's rows
                var podglad = okno.Controls.OfType<DataGridView>().SingleOrDefault();
                if (podglad == null)
                    return okno is Form_Raport; // the report view, open under its preview
                // Each cell becomes text via Convert.ToString, so a null value becomes an empty
                // string.
                wiersze = podglad.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                okno.Close();
                return true;
            });
            Assert.Equal(string.Empty, inneOkna);
            // One protocol element gives exactly one preview row.
            Assert.Single(wiersze);
            Assert.Contains("Niszczarka", wiersze[0]);
            using (var conn = Polaczenie())
            using (var cmd = new SqlCommand("SELECT WMP_WYDRUKOWANY FROM WM_PROTOKOLY WHERE ID_PROTOKOLU = @p0", conn))
            {
                cmd.Parameters.AddWithValue("@p0", protokol);
                // Printing must have set WMP_WYDRUKOWANY to 'T' for this protocol.
                Assert.Equal("T", cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Opens Form_RaportElementyStEksport through BramkaNET with a one-row recordset of the protocol, presses the button
        /// once it is enabled and hands every further window to obsluz (true: an expected window); any other window is noted
        /// and closes the run. The screen closes when it is left alone. Returns the titles of the other windows.
        /// </summary>
        private static string WcisnijPrzycisk(Guid firma, Guid protokol, string przycisk, Func<Form, bool> obsluz)
        {
            // A one-row recordset with the LpST ordinal as a long and the protocol id as a GUID.
            var rs = EksportEkranyTests.Recordset(new[] { "LpST##", "ID_PROTOKOLU" }, new object[] { 1L, protokol });

            string inneOkna = string.Empty;
            // wcisniety keeps the button from being clicked twice. obsluzony records that obsluz
            // accepted a window, which is a condition for closing the screen.
            bool wcisniety = false, obsluzony = false;
            var zegar = new Timer { Interval = 300 };
            zegar.Tick += (s, e) =>
            {
                // A snapshot of the visible windows without Host: closing windows in the loop
                // changes Application.OpenForms.
                Form[] okna = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text != "Host").ToArray();
                foreach (Form okno in okna)
                {
                    if (okno is Form_RaportElementyStEksport)
                    {
                        var btn = (Button)okno.Controls.Find(przycisk, true).Single();
                        // The button can stay disabled until the screen has loaded, so every tick
                        // checks it again until the click is sent.
                        if (!wcisniety && btn.Enabled)
                        {
                            wcisniety = true;
                            // BeginInvoke posts the click, so Tick returns at once and a modal
                            // window opened by the click does not block this handler.
                            okno.BeginInvoke((Action)btn.PerformClick);
                        }
                        else if ((obsluzony || inneOkna.Length > 0) && okna.Length == 1)
                            okno.Close();
                    }
                    else if (inneOkna.Length > 0)
                        okno.Close(); // after a window that should not be there, the run only ends
                    else if (obsluz(okno))
                        obsluzony = true;
                    else
                    {
                        // A rejected window is noted with "; " after its title. Every later tick
                        // then closes all windows, ending the run.
                        inneOkna += okno.Text + "; ";
                        okno.Close();
                    }
                }
            };
            using (var hostForm = new Form { Text = "Host", ShowInTaskbar = false })
            {
                // CreateControl gives the form a window handle before Handle is passed to the
                // gateway as the main-form handles.
                hostForm.CreateControl();
                IBramkaNET bramka = Bramka();
                bramka.PrzypiszParametrInt("MAIN_FORM_HANDLE", hostForm.Handle.ToInt32());
                bramka.PrzypiszParametrInt("MAIN_FORM_CLIENT_HANDLE", hostForm.Handle.ToInt32());
                bramka.PrzypiszParametrStr(Stale.UZY_LOGIN, "test");
                bramka.PrzypiszParametrStr(Stale.NAZWA_FIRMY, "Firma testowa");
                bramka.PrzypiszParametrStr(Stale.ADRES_FIRMY, "ul. Testowa 1");
                // Only ID_FIRMY carries the test's firm. The other ids get new random GUIDs.
                foreach (string id in new[] { Stale.ID_FIRMY, Stale.ID_KTH_ALT_FIRMY, Stale.ID_UZYTKOWNIKA, Stale.ID_KTH_ALT_UZYTKOWNIKA, Stale.ID_ORGANIZACJI_ODDZIALU })
                    bramka.PrzypiszParametrStr(id, (id == Stale.ID_FIRMY ? firma : Guid.NewGuid()).ToString());
                bramka.PrzypiszParametrInt(Stale.ROK, 2026);
                bramka.PrzypiszParametrInt(Stale.MIESIAC, 12);
                // The timer starts before WyswietlOkno, because that call does not return while
                // the screen is open. All clicking and closing happens in Tick.
                zegar.Start();
                try
                {
                    bramka.InicjujCOM();
                    bramka.WyswietlOkno("Form_RaportElementyStEksport", rs);
                }
                finally
                {
                    // The finally block disposes of the timer and closes COM even when
                    // WyswietlOkno throws.
                    zegar.Dispose();
                    bramka.ZamknijCOM();
                }
            }
            // Titles of rejected windows, each followed by "; ", or an empty string when every
            // window was expected.
            return inneOkna;
        }
    }
}
