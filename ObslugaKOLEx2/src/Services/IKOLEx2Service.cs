namespace ObslugaKOLEx2.Services {
    using ObslugaKOLEx2.BOL;
    using System;

    /// <summary>
    /// The variant that takes no window handles, for callers that do not embed the view into a
    /// parent window.
    /// </summary>
    public interface IKOLEx2Service : IKOLEx2BaseService {
        /// <summary>
        /// Wyświetla listę komunikatów na wierzchu.
        /// </summary>
        void WyswietlKomunikatyNaWierzchu(Komunikat[] komunikaty);

        /// <summary>
        /// Obsługuje komunikaty dla podanego serwera dla podanej instalacji z daty.
        /// </summary>
        void ObslugaKomunikatow(string serwer, Guid idInstalacji, DateTime data);
    }
}
