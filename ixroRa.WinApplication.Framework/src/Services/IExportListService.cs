/*
 * Contract for exporting a list to a named file or to a stream, and for showing its print preview.
 */
using DevExpress.Mvvm;
using DevExpress.XtraPrinting;
using System.IO;

namespace ixroRa.WinApplication.Framework.Services
{
    public interface IExportListService
    {
        void Export(IFileInfo file);
        void Export(ExportTarget target, Stream stream);
        void ShowPrintPreview();
    }
}
