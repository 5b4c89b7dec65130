namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Tryb pracy procedury KIEROWNICY_JEDNOSTEK_LISTA (@P_TRYB_PRACY).
    /// </summary>
    public enum KierownicyTrybPracy { OkreslonaSTPrzeazorgLok = 1 };
}
