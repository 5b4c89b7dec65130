namespace ObslugaKOLEx2.Services {
	using ObslugaKOLEx2.BOL;
	using System;

    /// <summary>
    /// The variant for a host that supplies a Win32 parent window; hWndChild is passed by ref so
    /// the created child handle can go back to the caller.
    /// </summary>
    public interface IKOLEx2DelphiService : IKOLEx2BaseService {
		/// <summary>
		/// Wyświetla listę komunikatów na wierzchu dla wskazanego Win32 GUI Parent.
		/// </summary>
		void WyswietlKomunikatyNaWierzchu(Komunikat[] komunikaty, IntPtr hWndParent, ref IntPtr hWndChild);

		/// <summary>
		/// Obsługuje komunikaty dla podanego serwera dla podanej instalacji z daty.
		/// </summary>
		void ObslugaKomunikatow(string serwer, Guid idInstalacji, DateTime data, IntPtr hWndParent, ref IntPtr hWndChild);
    }
}
