namespace ObslugaKOLEx2.Services {
    using ObslugaKOLEx2.BOL;
    using System;

    /// <summary>
    /// The shared contract; the two derived interfaces differ only in how the always-on-top display
    /// is hosted.
    /// </summary>
    public interface IKOLEx2BaseService {

        /// <summary>
        /// Pobiera listę komunikatów dla podanego serwera dla podanej instalacji z daty.
        /// </summary>
        Komunikat[] ListaKomunikatow(string serwer, Guid idInstalacji, DateTime data, bool? naWierzchu);

        /// <summary>
        /// Wyświetla listę komunikatów.
        /// </summary>
        void WyswietlKomunikaty(Komunikat[] komunikaty);
    }
}
