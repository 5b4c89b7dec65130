namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// None means the details view is not in any editing or viewing state. Add/New name Insert and
    /// View/Preview name Browse, as the callers spell them.
    /// </summary>
    public enum DetailViewMode { None, Insert, Edit, Browse, Duplicate, Info, Designer, Add = Insert, New = Insert, View = Browse, Preview = Browse }
}
