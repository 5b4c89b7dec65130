namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj dokumentu, dla którego KodyRaportowService tworzy kod (0 znaczy: nie ustawiono); szablon stanu kartoteki PSD
    /// to potwierdzenie stanu kartoteki (7 w oknie aktualizacji skanów).
    /// </summary>
    public enum EnumRaportKDORodzajDokumentu { SzablonStanuKrtPsd = 7 };
}
