using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework.Services;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Eksport widoku siatki (Ctrl+G) do pliku wskazanego przez użytkownika; format według rozszerzenia pliku.
    /// </summary>
    public static class Form_EksportZGrida
    {
        public static void Otworz(ColumnView view)
        {
            using (var dialog = new SaveFileDialog { Filter = FileNameFilterString.Excel })
            {
                if (dialog.ShowDialog(view.GridControl.FindForm()) == DialogResult.OK)
                    new ExportListService(view).Export(new FileInfoWrapper(dialog.FileName));
            }
        }
    }
}
