namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Tryb pracy okna stanu kartoteki saloniku: potwierdzanie (edycja lub przegląd) albo weryfikacja zakończona.
    /// </summary>
    public enum StanKartotekiSalonikuTrybPracy { PotwierdzanieEdycja, PotwierdzaniePrzeglad, WeryfikacjaZakonczona };
}
