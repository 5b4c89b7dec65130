namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filtr akceptacji protokołów; wartości są pozycjami grupy wyboru filtra (UC_ProtokolyDoAkceptacjiFiltr).
    /// </summary>
    public enum EnumAkceptacjaProtokoluFiltr { eapWszystkie = 0, eapAkceptacja = 1, eapBrakAkceptacji = 2, eapNiePodlegajaceAkceptacji = 3, eapOdrzucone = 4 };
}
