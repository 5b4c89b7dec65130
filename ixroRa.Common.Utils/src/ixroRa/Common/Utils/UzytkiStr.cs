/*
 * String helpers: an uppercase hexadecimal MD5 digest of a password, and a message drawn as a JPEG
 * image on a white background with a 10-pixel margin, black for information and red for errors.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ixroRa.Common.Utils
{
    public static class UzytkiStr
    {
        /// <summary>
        /// Skrót MD5 hasła (tekst w stronie kodowej 1250) jako 32 znaki szesnastkowe, wielkimi literami.
        /// </summary>
        public static string HasloMD5(string haslo)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Each of the 16 digest bytes becomes two characters (0x0A gives 0A), 32 in all. A
                // null password throws from GetBytes.
                byte[] skrot = md5.ComputeHash(Encoding.GetEncoding(1250).GetBytes(haslo));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in skrot)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Tekst informacji narysowany na obrazie JPEG (czarny na białym).
        /// </summary>
        public static byte[] StrToJpegInfo(string tekst, int rozmiar)
        {
            return StrToJpeg(tekst, rozmiar, Color.Black);
        }

        /// <summary>
        /// Tekst błędu narysowany na obrazie JPEG (czerwony na białym).
        /// </summary>
        public static byte[] StrToJpegError(string tekst, int rozmiar)
        {
            return StrToJpeg(tekst, rozmiar, Color.Red);
        }

        private static byte[] StrToJpeg(string tekst, int rozmiar, Color kolor)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, rozmiar))
            {
                Size size;
                // A throwaway 1x1 bitmap only supplies a Graphics for measuring. Size.Ceiling
                // rounds up, so 143.2 by 18.4 becomes 144 by 19.
                using (Bitmap pomiar = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(pomiar))
                    size = Size.Ceiling(g.MeasureString(tekst, font));

                // Adding 20 and drawing at (10, 10) leaves a 10-pixel border on every side, so the
                // example above gives a 164 by 39 image.
                using (Bitmap obraz = new Bitmap(size.Width + 20, size.Height + 20))
                using (Graphics g = Graphics.FromImage(obraz))
                using (Brush pedzel = new SolidBrush(kolor))
                using (MemoryStream ms = new MemoryStream())
                {
                    // A new bitmap starts transparent and JPEG has no alpha, so it is painted
                    // white first.
                    g.Clear(Color.White);
                    g.DrawString(tekst, font, pedzel, 10, 10);
                    obraz.Save(ms, ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }
    }
}
