namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zakres użytkowników ST dostępnych do wyboru.
    /// </summary>
    public enum DostepniUzytkownicyST { Wszyscy, Podwladni, ZespolOpiekunowPSD, SprawdzeniePrawaWM };
}
