namespace ixroRa.NET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>Bramka NET.</summary>
    [ComVisible(true)]
    [Guid("C75DF020-EC34-417A-826A-7839A97A20C1")]
    public interface IBramkaNET : IDisposable
    {
        /// <summary>Inicjuje bramkę do zastosowania przez COM.</summary>
        void InicjujCOM();

        /// <summary>Zamyka bramkę użytą przez COM.</summary>
        void ZamknijCOM();

        /// <summary>Przypisuje wartość parametru do zastosowania przez bramkę.</summary>
        void PrzypiszParametrInt(String nazwa, Int32 wartosc);

        /// <summary>Przypisuje wartość parametru do zastosowania przez bramkę.</summary>
        void PrzypiszParametrStr(String nazwa, String wartosc);

        /// <summary>
        /// Wyświetla okno w zależności od wybranego typu dokumentu.
        /// </summary>
        object WyswietlOkno(String documentType, object parameter);

        /// <summary>Wyświetla okienko licencji.</summary>
        void WyswietlLicencje();

        /// <summary>
        /// Wyświetla komunikaty.
        /// </summary>
        /// <param name="hWndChild">Uchwyt do nowego okna z komunikatami.</param>
        void WyswietlKomunikaty(String idInstalacji, ref IntPtr hWndChild);

        /// <summary>
        /// Takes its input as an XML string.
        /// </summary>
        void WykonajRUA(String xml);

        /// <summary>
        /// Generic entry point; the service is chosen by type name.
        /// </summary>
        object Wykonaj(String serviceTypeName, object parameter);
    }
}
