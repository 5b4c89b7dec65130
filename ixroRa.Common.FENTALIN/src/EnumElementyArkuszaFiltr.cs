namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filtr elementów arkusza spisowego: do inwentaryzacji albo nadwyżki.
    /// </summary>
    public enum EnumElementyArkuszaFiltr { FiltrDoInwent, FiltrNadwyzki };
}
