using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
	/// Klasa implementująca serwis IKodyDokumentowService
	/// </summary>
    public sealed class KodyDokumentowService
        : ServiceBazowy, IKodyDokumentowService
	{
        #region Zmienne lokalne

        /// <summary>
        /// Długość kodu naniesionego na arkuszu spisowym oraz na dokumencie sprawozdawczym
        /// </summary>
        readonly int s_dl_kodu = 40;

        /// <summary>
        /// Tablica znaków używanych do kodowania CRC
        /// </summary>
        readonly string[] TablicaZnakowKodowania = new[] { "01", "02", "10", "12", "13", "20", "21", "23", "31", "32", "33", };

        /// <summary>
        /// Tablica znaków używanych przez drukarkę do przesyłania sformatowanego kodu
        /// </summary>
        readonly char[] TablicaZnakowDrukarki = new[] { ' ',         //spacja
                                                        '\u2584',    //dolny       ▄
                                                        '\u2580',    //górny       ▀
                                                        '\u2588' };  //pełny       █
        #endregion

        #region Constructor & Destructor

        public KodyDokumentowService(ISesjaBazowa sesja) : base(sesja) { }

        #endregion

        #region Funckje pomocnicze

        /// <summary>
        /// Procedura tworząca numer CRC i kodowanie go w formie drukarkowej
        /// </summary>
        /// <param name="wejscie">Obróbka danych wejściowych</param>
        /// <returns>Numer zakodowany lub pusty ciąg przy niewłaściwej długości wejścia</returns>
        private string KodujNumer(ref string wejscie)
        {
            if (wejscie.Length != ((s_dl_kodu / 2) - 3))
                return string.Empty;

            var ile2 = 0;
            var ile1 = 0;

            for (var i = 0; i < wejscie.Length; i++)
            {
                // Odd positions counted from one go to ile1 and even positions to ile2; odd
                // positions weigh three in the sum.
                if ((i + 1) % 2 == 0)
                    ile2 += Convert.ToInt32(wejscie[i].ToString());
                else
                    ile1 += Convert.ToInt32(wejscie[i].ToString());
            }

            // Check digit is 10 minus (3*ile1 + ile2) mod 10, and a result of 10 becomes 0.
            // Example: ile1 = 20, ile2 = 13 gives 73, so the digit is 7.
            var Suma = 10 - (((3 * ile1) + ile2) % 10);

            if (Suma == 10)
                Suma = 0;

            // The ref parameter comes back to the caller with the check digit appended, 18 digits.
            wejscie = wejscie + Convert.ToString(Suma);

            var wyjscie = string.Empty;

            // Each digit becomes a two-character code from the table, so 18 digits give 36
            // characters.
            for (var x = 0; x < wejscie.Length; x++)
                wyjscie = wyjscie + TablicaZnakowKodowania[Convert.ToInt32(wejscie[x].ToString())];

            // Entry 10 is added at both ends as a frame, making 40 characters, equal to s_dl_kodu.
            wyjscie = TablicaZnakowKodowania[10] + wyjscie + TablicaZnakowKodowania[10];
            return wyjscie;
        }

        /// <summary>
        /// Procedura kodująca numer w formę przyjazną drukarce
        /// </summary>
        /// <param name="wejscie">Numer źródłowy</param>
        /// <returns>Numer zakodowany</returns>
        private string KodujNumerNaDrukarke(string wejscie)
        {
            // Each input character must be a digit 0 to 3, otherwise the table index throws.
            var wyjscie = string.Empty;

            for (var i = 0; i < wejscie.Length; i++)
                wyjscie += TablicaZnakowDrukarki[Convert.ToInt32(wejscie[i].ToString())].ToString();

            return wyjscie;
        }

        #endregion

        #region Implementacja IKodyDokumentowService

        /// <summary>
        /// Funckja tworząca cyfrowy numer dokumentu za pomocą CRC
        /// </summary>
        /// <param name="rodzajDokumentu">2 znaki: Rodzaj dokumentu</param>
        /// <param name="nrDokumentu">Nr dokumentu</param>
        /// <returns>Wynikowy CRC</returns>
        string IKodyDokumentowService.NumerASCII(int rodzajDokumentu, int infoPrefiks, long nrDokumentu, int infoDokumentu, int nrDokumentuDlugosc, out string numerCRC, out string numer)
        {
            // numer is rodzaj(2) + firm id(2) + infoPrefiks + number padded to nrDokumentuDlugosc
            // + info(3); only a total of 17 digits yields a code, otherwise the result is empty.
            // PadLeft never shortens, so values wider than their width make it longer.
            var firma = new FirmyDB { ParametryST = ParametryST };

            numer = rodzajDokumentu.ToString().PadLeft(2, '0')
                + firma.IdFirmyInt().ToString().PadLeft(2, '0')
                + infoPrefiks
                + nrDokumentu.ToString().PadLeft(nrDokumentuDlugosc, '0')
                + infoDokumentu.ToString().PadLeft(3, '0');

            // numerCRC starts as numer and receives the check digit from KodujNumer.
            numerCRC = numer;
            return KodujNumerNaDrukarke(KodujNumer(ref numerCRC));
        }

        #endregion
    }
}
