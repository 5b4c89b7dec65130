/*
 * Exports or prints the rows of the single DevExpress ColumnView given at construction. Exporting
 * to a file picks the format from the file's extension. The stream overload leaves the format
 * choice to the caller through ExportTarget. Print preview runs through the view's GridControl.
 */
using DevExpress.Mvvm;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using ixroRa.Common.Framework;
using System.IO;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework.Services
{
    public class ExportListService : IExportListService
    {
        private ColumnView _View;

        public ExportListService(ColumnView view)
        {
            _View = view;
        }

        public void Export(IFileInfo file)
        {
            string fullName = file.GetFullName();

            FileInfo fi = new FileInfo(fullName);
            // The extension is matched case-insensitively. For example, Raport.XLSX gives .xlsx
            // and goes to ExportToXlsx. A name with no extension gives an empty Extension and ends
            // in the unsupported-format message.
            switch (fi.Extension.ToLower())
            {
                case ".xls": _View.ExportToXls(fullName); break;
                case ".xlsx": _View.ExportToXlsx(fullName); break;
                case ".csv": _View.ExportToCsv(fullName); break;
                case ".pdf": _View.ExportToPdf(fullName); break;
                default: MessageBox.Show($"Nieobsługiwany format pliku: {fi.Extension}.", MessageCaption.ERROR); break;
            }
        }

        public void Export(ExportTarget target, Stream stream)
        {
            _View.Export(target, stream);
        }

        public void ShowPrintPreview()
        {
            // When the printing library cannot be loaded, IsPrintingAvailable is false and an
            // error box is shown instead of a preview.
            if (_View.GridControl.IsPrintingAvailable)
                _View.GridControl.ShowPrintPreview();
            else
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", MessageCaption.ERROR);
        }
    }
}
