namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Systems that work with ixroRa. Each needs a marker in SystemDravodor.
    /// </summary>
    public enum EnumSystemDravodor
    {
        ixroRa,
        eZamowienia,
        CRM,
        KOLSkan
    }
}
