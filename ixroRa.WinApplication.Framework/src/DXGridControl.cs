using DevExpress.XtraGrid;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Siatka danych formatek MVVM (widok główny DXGridView).
    /// </summary>
    public class DXGridControl : GridControl
    {
    }
}
