/*
 * Builds the export form the way the window service does, over an in-memory ADODB recordset, and
 * checks which mail window the view model opens. Otworz runs the form's setup steps in order,
 * registers the test services on the view model, then sets the parameter and calls InitViewModel.
 * OknoTestowe takes the place of the modal window service and keeps the document type and
 * parameter it was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using Xunit;

namespace ixroRa.Tests.WinFramework
{
    /// <summary>
    /// The export screens as the window service builds them for a host's recordset, up to the mail
    /// window opened.
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class EksportTests
    {
        static ADODB.Recordset Recordset()
        {
            // A disconnected recordset: fields are appended before Open, and each AddNew adds a
            // row from the field names and values.
            var rs = new ADODB.Recordset();
            rs.Fields.Append("NR_INWENTARZOWY", ADODB.DataTypeEnum.adVarWChar, 20);
            rs.Fields.Append("NAZWA", ADODB.DataTypeEnum.adVarWChar, 100);
            rs.Fields.Append("ILOSC", ADODB.DataTypeEnum.adInteger);
            rs.Open();
            rs.AddNew(new object[] { "NR_INWENTARZOWY", "NAZWA", "ILOSC" }, new object[] { "ST/001", "Biurko dębowe", 2 });
            rs.AddNew(new object[] { "NR_INWENTARZOWY", "NAZWA", "ILOSC" }, new object[] { "ST/002", "Krzesło", 6 });
            return rs;
        }

        /// <summary>What WindowServiceHelper's QueryView does, then the parameter and the form's Load.</summary>
        static BaseViewModel Otworz(DXForm form, object parametr, params object[] serwisy)
        {
            var parameterCOM = new ParameterCOM(parametr);
            form.InitializeMode(parameterCOM);
            form.InitializeMVVM();
            form.InitializeView();
            var vm = (BaseViewModel)MVVMContext.FromControl(form).GetViewModel();
            // Services are registered before the parameter is set and InitViewModel runs. A window
            // service goes under the modal key, and any other service goes under the default key.
            foreach (var serwis in serwisy)
                ((ISupportServices)vm).ServiceContainer.RegisterService(serwis is OknoTestowe ? ServiceKey.MODAL_WINDOW_SERVICE : null, serwis);
            vm.Parameter = parameterCOM;
            vm.InitViewModel();
            return vm;
        }

        /// <summary>
        /// Formats 1, 2 and 3 map to .csv, .xls and .xlsx attachments.
        /// </summary>
        [Theory]
        [InlineData(1, ".csv")]
        [InlineData(2, ".xls")]
        [InlineData(3, ".xlsx")]
        public void EksportXlsMail_FormatNumberChoosesTheAttachedFile(int format, string rozszerzenie)
        {
            var okno = new OknoTestowe();
            var parametry = new ParametryAplikacji();
            // The user's e-mail parameter becomes the mail's only recipient.
            parametry.SetStr(ixroRa.Common.Framework.Stale.UZY_ADRES_EMAIL, "jan.kowalski@localhost");
            using (var form = new Form_EksportXlsMail())
                Otworz(form, new object[] { format, Recordset() }, okno, new ParametryAplikacjiService(parametry));

            // The export ends by opening the mail form in the modal window, with a MailMessage as
            // its parameter.
            Assert.Equal("Framework.Form_MailMessage", okno.DocumentType);
            var wiadomosc = (MailMessage)okno.Parameter;
            Assert.Equal("jan.kowalski@localhost", wiadomosc.To.Single().Address);
            var zalacznik = wiadomosc.Attachments.Single();
            Assert.EndsWith(rozszerzenie, zalacznik.Name);
            if (format == 1) // the recordset's rows in the file (the writers are the DevExpress stand-in's)
                Assert.Contains("Biurko dębowe", new StreamReader(zalacznik.ContentStream, Encoding.UTF8).ReadToEnd());
        }

        [Fact]
        public void EksportXlsMail_UnknownFormatNumberStopsTheExport()
        {
            var okno = new OknoTestowe();
            using (var form = new Form_EksportXlsMail())
            {
                // Format 4 is outside 1 to 3, so opening throws, and the message names the format
                // number.
                var blad = Assert.Throws<ApplicationException>(() => Otworz(form, new object[] { 4, Recordset() }, okno));
                Assert.Equal("Nieobsługiwany format: 4.", blad.Message);
            }
            // Show was never called, so no mail window was opened.
            Assert.Null(okno.DocumentType);
        }

        /// <summary>Records what the view model opens in the modal window service.</summary>
        class OknoTestowe : IWindowService
        {
            public string DocumentType;
            public object Parameter;

            public void Show(string documentType, object viewModel, object parameter, object parentViewModel)
            {
                DocumentType = documentType;
                Parameter = parameter;
            }

            public string Title { get; set; }
            /// <summary>
            /// Reports that no window is alive; only Show records anything.
            /// </summary>
            public bool IsWindowAlive { get { return false; } }
            public DXWindowState WindowState { get; set; }
            public void Activate() { }
            public void Restore() { }
            public void Hide() { }
            public void Close() { }
        }
    }
}
