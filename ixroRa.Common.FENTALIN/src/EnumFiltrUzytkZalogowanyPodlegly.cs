namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filtr stanu kartoteki: użytkownik zalogowany albo podległy.
    /// </summary>
    public enum EnumFiltrUzytkZalogowanyPodlegly { UzytkZalogowany, UzytkPodlegly };
}
