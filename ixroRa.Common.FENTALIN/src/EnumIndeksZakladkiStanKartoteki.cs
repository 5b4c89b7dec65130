namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Indeks zakładki okna stanu kartoteki; wartość jest wprost indeksem strony (Form_StanKartoteki).
    /// </summary>
    public enum EnumIndeksZakladkiStanKartoteki { eizStanKartoteki = 0, eizProtokoly = 1, eizElemNaStanie = 2 };
}
