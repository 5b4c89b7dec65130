/*
 * Reads document scans through KOLScanService from an archive folder built in the temp directory.
 * The constructor writes two page files under archive/6/987654, points KOLSCAN_ARCHIWUM at the
 * folder and builds the service on fresh parameters. Dispose clears the variable and deletes the
 * folder, so each test gets its own archive. One test asks for page 2 of document 987654, the
 * other for a document that has no folder.
 */
using System;
using System.IO;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.Tests.Db;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Skany dokumentów z archiwum KOLScan (zastępcze archiwum stubs/KOLScan w katalogu tymczasowym) (aktualizacja: SkanyZadaniaEkranyTests).
    /// </summary>
    public class KOLScanServiceTests : IDisposable
    {
        private readonly string _Archiwum = Path.Combine(Path.GetTempPath(), "kolscan-" + Guid.NewGuid().ToString("N"));
        private readonly IKOLScanService _Serwis;

        public KOLScanServiceTests()
        {
            string dokument = Path.Combine(_Archiwum, "6", "987654");
            Directory.CreateDirectory(dokument);
            File.WriteAllBytes(Path.Combine(dokument, "1.jpg"), new byte[] { 0xFF, 0xD8, 0x01, 0xFF, 0xD9 });
            File.WriteAllBytes(Path.Combine(dokument, "2.jpg"), new byte[] { 0xFF, 0xD8, 0x81, 0x90, 0x02, 0xFF, 0xD9 });
            Environment.SetEnvironmentVariable("KOLSCAN_ARCHIWUM", _Archiwum);

            var parametry = BazaTestowa.Parametry(Guid.NewGuid());
            _Serwis = new KOLScanService
            {
                KonfigDB = new KonfigDB { ParametryST = parametry },
                ParametryST = parametry
            };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("KOLSCAN_ARCHIWUM", null);
            Directory.Delete(_Archiwum, true);
        }

        [Fact]
        public void StronaSkanuZArchiwum()
        {
            bool? zeskanowany = null;
            // Page 2 must return exactly the bytes written to 2.jpg, a page count of 2 matching
            // the two files, and a callback reporting the document as scanned.
            _Serwis.SkanDokumentu(987654, (int)RodzajDokumentu.HSTPROT, 2, false, false, s => zeskanowany = s, out byte[] skan, out int iloscStron);
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0x81, 0x90, 0x02, 0xFF, 0xD9 }, skan);
            Assert.Equal(2, iloscStron);
            Assert.True(zeskanowany);
        }

        [Fact]
        public void BrakSkanuToPustyObrazIStatusNiezeskanowany()
        {
            bool? zeskanowany = null;
            // Document 111 has no folder, so the result must be an empty array, zero pages and a
            // false status rather than an exception.
            _Serwis.SkanDokumentu(111, (int)RodzajDokumentu.HSTPROT, 1, false, false, s => zeskanowany = s, out byte[] skan, out int iloscStron);
            Assert.Empty(skan);
            Assert.Equal(0, iloscStron);
            Assert.False(zeskanowany);
        }
    }
}
