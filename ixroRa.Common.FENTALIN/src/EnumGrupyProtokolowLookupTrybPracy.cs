namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Tryb pracy lookupu grup i rodzajów protokołów: przegląd albo wybór do wystawianego protokołu.
    /// </summary>
    public enum EnumGrupyProtokolowLookupTrybPracy { egplTrybPracyPrzeglad, egplTrybPracyWyborDoProtokolu };
}
