using System;
using System.Security.Cryptography;
using DevExpress.Mvvm;

namespace ixroRa.WinApplication.Framework
{
    public static class FileInfoExtensions
	{
        /// <summary>
        /// Oblicza wartość MD5 dla danego pliku.
        /// </summary>
        /// <param name="fileInfo">Informacja o pliku.</param>
        /// <returns>Wartość MD5 danego pliku.</returns>
        public static string CalculateMD5(this IFileInfo fileInfo) {
            // Both the hash object and the file stream are disposed even when reading fails.
            using (var md5 = MD5.Create()) {
                using (var stream = fileInfo.OpenRead()) {
                    // Produces 32 lowercase hex digits without separators, e.g. "A1-B2-..."
                    // becomes "a1b2...".
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
                }
            }
        }
	}
}
