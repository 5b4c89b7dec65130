namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// None means the details view is not in any editing or viewing state.
    /// </summary>
    public enum DetailViewMode { None, Insert, Edit, Browse }
}
