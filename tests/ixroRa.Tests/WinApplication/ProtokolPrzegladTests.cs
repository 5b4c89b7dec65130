using System;
using System.Linq;
using System.Windows.Forms;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.NET;
using ixroRa.Tests.Db;
using ixroRa.WinApplication;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// Form_RaportElementyStEksport opened by the host (BramkaNET.WyswietlOkno with a recordset): "Przegląd protokołu"
    /// opens the older-path Form_ProtokolPrzeglad, which shows the protocol of the current row.
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class ProtokolPrzegladTests
    {
        [Fact]
        public void PrzegladProtokolu_PokazujeProtokolBiezacegoWiersza()
        {
            Guid firma = Guid.NewGuid(), protokol = Guid.NewGuid(), element = Guid.NewGuid();
            Wykonaj("INSERT INTO S_ELEMENTOW (ID_S_ELEMENTU, ID_FIRMY, SE_SYMBOL, SE_NAZWA) VALUES (@p0, @p1, 'DR', 'Drukarka')", element, firma);
            Wykonaj("INSERT INTO WM_PROTOKOLY (ID_PROTOKOLU, ID_FIRMY, WMP_STATUS, WMP_SYSTEM, WMP_OPIS) VALUES (@p0, @p1, 'NZATW', '-', 'Przekazanie drukarki')", protokol, firma);
            Wykonaj("INSERT INTO WM_ELEMENTY_PROTOKOLOW (ID_PROTOKOLU, ID_ZAKUPU, ID_S_ELEMENTU) VALUES (@p0, @p1, @p2)", protokol, Guid.NewGuid(), element);
            var rs = new ADODB.Recordset();
            rs.Fields.Append("LpST", ADODB.DataTypeEnum.adBigInt);
            rs.Fields.Append("ID_PROTOKOLU", ADODB.DataTypeEnum.adGUID);
            rs.Open();
            rs.AddNew(new object[] { "LpST", "ID_PROTOKOLU" }, new object[] { 1L, protokol });

            string opis = null, inneOkna = string.Empty;
            int elementy = -1;
            bool wcisniety = false;
            var zegar = new Timer { Interval = 300 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (okno is Form_ProtokolPrzeglad)
                    {
                        var widok = (IProtokolView)okno.Controls.Find("ucProtokol", true).Single();
                        opis = widok.ProtokolOpis;
                        elementy = widok.IloscElementowProtokolu;
                        okno.Close();
                    }
                    else if (okno is Form_RaportElementyStEksport)
                    {
                        var przycisk = (Button)okno.Controls.Find("btnProtokolPrzeglad", true).Single();
                        if (!wcisniety && przycisk.Enabled)
                        {
                            wcisniety = true;
                            okno.BeginInvoke((Action)przycisk.PerformClick);
                        }
                        else if (opis != null)
                            okno.Close();
                    }
                    else if (okno.Visible && okno.Text != "Host")
                    {
                        inneOkna += okno.Text + "; ";
                        okno.Close();
                    }
                }
            };
            using (var hostForm = new Form { Text = "Host", ShowInTaskbar = false })
            {
                hostForm.CreateControl();
                IBramkaNET bramka = new BramkaNET();
                bramka.PrzypiszParametrInt("MAIN_FORM_HANDLE", hostForm.Handle.ToInt32());
                bramka.PrzypiszParametrInt("MAIN_FORM_CLIENT_HANDLE", hostForm.Handle.ToInt32());
                bramka.PrzypiszParametrStr(Stale.SERWER, BazaTestowa.Serwer);
                bramka.PrzypiszParametrStr(Stale.BAZA, BazaTestowa.Baza);
                bramka.PrzypiszParametrStr(Stale.LOGIN_DB, "ixrora");
                bramka.PrzypiszParametrStr(Stale.HASLO_DB, "ixrora");
                bramka.PrzypiszParametrStr(Stale.UZY_LOGIN, "test");
                foreach (string id in new[] { Stale.ID_FIRMY, Stale.ID_KTH_ALT_FIRMY, Stale.ID_UZYTKOWNIKA, Stale.ID_KTH_ALT_UZYTKOWNIKA, Stale.ID_ORGANIZACJI_ODDZIALU })
                    bramka.PrzypiszParametrStr(id, (id == Stale.ID_FIRMY ? firma : Guid.NewGuid()).ToString());
                bramka.PrzypiszParametrInt(Stale.ROK, 2026);
                bramka.PrzypiszParametrInt(Stale.MIESIAC, 12);
                zegar.Start();
                try
                {
                    bramka.InicjujCOM();
                    bramka.WyswietlOkno("Form_RaportElementyStEksport", rs);
                }
                finally
                {
                    zegar.Dispose();
                    bramka.ZamknijCOM();
                }
            }
            Assert.Equal(string.Empty, inneOkna);
            Assert.Equal("Przekazanie drukarki", opis);
            Assert.Equal(1, elementy);
        }
    }
}
