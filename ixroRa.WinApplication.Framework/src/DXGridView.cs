using DevExpress.XtraGrid.Views.Grid;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Widok siatki DXGridControl.
    /// </summary>
    public class DXGridView : GridView
    {
    }
}
