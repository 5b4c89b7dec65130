namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj dokumentu, dla którego KodyRaportowService tworzy kod (0 znaczy: nie ustawiono).
    /// </summary>
    public enum EnumRaportKDORodzajDokumentu { SzablonStanuKrtPsd = 1 };
}
