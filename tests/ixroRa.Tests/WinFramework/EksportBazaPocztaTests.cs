/*
 * Opens export and mail forms the way the window service does, injects test doubles for waiting,
 * text input, messages and the current window, and checks the effects in the database and the mail
 * folder. ZParametrami registers application parameters for a new firm in the default service
 * container for one test and removes them in finally. The archive test saves a table through one
 * form and reads it back through another. The mail tests send or fail to send, then check what the
 * doubles recorded.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using ixroRa.Common.Utils;
using ixroRa.Tests.Db;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using Xunit;

namespace ixroRa.Tests.WinFramework
{
    /// <summary>
    /// The export screens' archive and mail over the database (.ci/start-sql.sh) and the SMTP stand-in
    /// (stubs/Smtp/start-smtp.sh), the connection parameters coming from the application's parameters.
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class EksportBazaPocztaTests
    {
        /// <summary>As the window service builds the form and hands the view model its parameter, then the form's Load.</summary>
        static BaseViewModel Otworz(DXForm form, object parametr, params object[] serwisy)
        {
            // The mode gets the parameter first, then MVVM is set up and then the view, before the
            // view model is read.
            form.InitializeMode(parametr);
            form.InitializeMVVM();
            form.InitializeView();
            // The view model can be read from the MVVM context only after InitializeMVVM has run.
            var vm = (BaseViewModel)MVVMContext.FromControl(form).GetViewModel();
            // The services are registered before InitViewModel, so loading can already use the
            // wait form, input box or message doubles.
            foreach (var serwis in serwisy)
                ((ISupportServices)vm).ServiceContainer.RegisterService(serwis);
            // The parameter is set before InitViewModel, which loads from it.
            vm.Parameter = parametr;
            vm.InitViewModel();
            return vm;
        }

        static void ZParametrami(Action akcja)
        {
            var serwis = new ParametryAplikacjiService(BazaTestowa.Parametry(Guid.NewGuid()));
            // The default container is shared, so unregistering in finally keeps later tests from
            // getting this firm's parameters.
            ServiceContainer.Default.RegisterService(serwis);
            try
            {
                akcja();
            }
            finally
            {
                ServiceContainer.Default.UnregisterService(serwis);
            }
        }

        [Fact]
        public void Eksport_SavedToTheArchive_IsListedInTheArchiveScreen()
        {
            ZParametrami(() =>
            {
                var dane = new DataTable();
                dane.Columns.Add("NAZWA");
                dane.Rows.Add("Biurko dębowe");
                // A new firm per call should leave one archive entry, which Single requires; the
                // random description confirms that the entry comes from this save.
                string opis = "Zestawienie " + Guid.NewGuid().ToString("N");
                var oczekiwanie = new OczekiwanieTestowe();
                using (var form = new Form_Eksport())
                {
                    var vm = (EksportViewModel)Otworz(form, new EksportDane { Dane = dane.DefaultView, Tabela = "RAPORTY_XLSX_TEST" }, oczekiwanie, new OpisTestowy(opis));
                    vm.ZapiszDB();
                }

                using (var form = new Form_EksportXlsDb())
                {
                    // The table name matches the one used when saving, so the archive screen lists
                    // the report just written.
                    Otworz(form, new ParameterCOM("RAPORTY_XLSX_TEST"), oczekiwanie);
                    // The list's view model belongs to the nested user control, not to the form.
                    var lista = (EksportXlsDbListaViewModel)MVVMContext.FromControl(form.Controls.OfType<UC_EksportXlsDbLista>().Single()).GetViewModel();
                    Assert.Equal(opis, lista.EntityList.Single().OpisRaportu);
                }
            });
        }

        [Fact]
        public void MailMessage_GoesOutThroughTheAutomaticMailbox()
        {
            ZParametrami(() =>
            {
                string temat = "Eksport danych " + Guid.NewGuid().ToString("N");
                var wiadomosc = new MailMessage { Subject = temat, Body = "W załączniku znajduje się plik w formacie csv." };
                wiadomosc.To.Add("jan.kowalski@localhost");
                wiadomosc.Attachments.Add(new Attachment(new MemoryStream(new byte[] { 1, 2, 3 }), "ixroRa.csv"));
                var komunikaty = new KomunikatyTestowe();
                var okno = new OknoTestowe();
                using (var form = new Form_MailMessage())
                {
                    var vm = (MailMessageViewModel)Otworz(form, wiadomosc, komunikaty, okno);
                    // Before sending, the sender is expected to come from the automatic mailbox,
                    // with the automatic credentials option on.
                    Assert.Equal("ixrora@localhost", vm.Nadawca);
                    Assert.True(vm.AutoUzytkHaslo);
                    vm.Wyslij();
                }

                Assert.Null(komunikaty.Blad);
                Assert.True(okno.Zamkniete);
                // The mail folder comes from SMTP_MAILDIR, or otherwise from a folder under the
                // temp path. The file is picked by its unique subject because other runs may leave
                // .eml files there.
                string katalog = Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? Path.Combine(Path.GetTempPath(), "ixrora-mail");
                string plik = Directory.GetFiles(katalog, "*.eml").Single(f => File.ReadAllText(f).Contains(temat));
                Assert.Contains("X-Envelope-To: jan.kowalski@localhost", File.ReadAllText(plik));
            });
        }

        [Fact]
        public void MailMessage_MalformedAddress_IsReportedAndTheWindowStaysOpen()
        {
            ZParametrami(() =>
            {
                var wiadomosc = new MailMessage { Subject = "Eksport danych", Body = "W załączniku znajduje się plik w formacie csv." };
                wiadomosc.To.Add("jan.kowalski@localhost");
                var komunikaty = new KomunikatyTestowe();
                var okno = new OknoTestowe();
                using (var form = new Form_MailMessage())
                {
                    var vm = (MailMessageViewModel)Otworz(form, wiadomosc, komunikaty, okno);
                    // The malformed address replaces the recipient. Sending is expected to report
                    // an error through the message double and to leave the window open.
                    vm.Adres = "jan@@x";
                    vm.Wyslij();
                }

                Assert.NotNull(komunikaty.Blad);
                Assert.False(okno.Zamkniete);
            });
        }

        /// <summary>
        /// Every wait-form call is a no-op, so saving and loading can run without showing a form.
        /// </summary>
        class OczekiwanieTestowe : global::Dravodor.Wspolne.Uzytki.Services.IWaitFormService
        {
            public void ShowWaitForm() { }
            public void CloseWaitForm() { }
            public void SetWaitFormCaption(string caption) { }
            public void SetWaitFormDescription(string description) { }
            public void SetProgressMaximum(int maximum) { }
            public void SetProgress() { }
            public void SetProgress(int position) { }
        }

        /// <summary>The user types the description and confirms.</summary>
        class OpisTestowy : IInputBoxService
        {
            readonly string opis;
            public OpisTestowy(string opis) { this.opis = opis; }
            /// <summary>
            /// The prompt and length limits are ignored; the fixed description is returned and the
            /// call always reports confirmation.
            /// </summary>
            public bool GetText(string opis, ref string tekst, int minDlugosc = 1, int maxDlugosc = 1024)
            {
                tekst = this.opis;
                return true;
            }
        }

        class KomunikatyTestowe : IMessageBoxService
        {
            public string Blad;
            /// <summary>
            /// Records the last message text, so a test can tell whether an error was shown, and
            /// answers OK.
            /// </summary>
            public MessageResult ShowMessage(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
            {
                Blad = messageBoxText;
                return MessageResult.OK;
            }
        }

        class OknoTestowe : ICurrentWindowService
        {
            public bool Zamkniete;
            /// <summary>
            /// Records the close instead of closing a real window, so the test can check whether
            /// sending finished.
            /// </summary>
            public void Close() { Zamkniete = true; }
        }
    }
}
