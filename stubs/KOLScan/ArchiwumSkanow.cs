// Stand-in for the KOLScan scan archive COM server (the server named by the KOLSCAN_SRV_APP setting) that 006 KOLScanService
// calls late-bound through 007 ObslugaKOLEx2.ObiektCom: the two COM classes it creates by CLSID, as managed COM classes, doing
// the archive's work on a folder of scans: <archive>/<document kind>/<document number>/<page>.jpg (pages 1, 2, ...).
// A "/" of a document number is written "_" in its folder name. The archive folder is the environment variable
// KOLSCAN_ARCHIWUM, or "archiwum" beside this assembly.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace KOLScan
{
    internal static class ArchiwumSkanow
    {
        internal static string Katalog
        {
            get
            {
                return Environment.GetEnvironmentVariable("KOLSCAN_ARCHIWUM")
                    ?? Path.Combine(Path.GetDirectoryName(typeof(ArchiwumSkanow).Assembly.Location), "archiwum");
            }
        }

        internal static string KatalogDokumentu(string rodzajDokumentu, string numerDokumentu)
        {
            // The number may hold "/" (protocol numbers); it names one folder.
            return Path.Combine(Katalog, rodzajDokumentu, numerDokumentu.Replace('/', '_').Replace('\\', '_'));
        }

        internal static string[] Strony(string katalogDokumentu)
        {
            if (!Directory.Exists(katalogDokumentu))
                return new string[0];
            return Directory.GetFiles(katalogDokumentu, "*.jpg")
                .Where(p => int.TryParse(Path.GetFileNameWithoutExtension(p), out _))
                .OrderBy(p => int.Parse(Path.GetFileNameWithoutExtension(p)))
                .ToArray();
        }
    }

    /// <summary>
    /// Scan of one document page (CLSID of the archive's document object).
    /// </summary>
    [ComVisible(true)]
    [Guid("048669EE-3AAB-4378-A619-24D668923F3C")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class SkanDokumentu
    {
        /// <summary>
        /// Page nrStrony of the document: the image as text in code page 1250, the file name and the page count; upload is "T"
        /// when the document has a scan and "N" when not; blad 0, or the error number with komunikat and opis.
        /// </summary>
        public void PobierzSkanDokumentuArchNew(object numerDokumentu, object rodzajDokumentu, int nrStrony,
            ref string skan, ref string nazwa, ref int iloscStron, ref string upload, ref int blad, ref object komunikat, ref object opis)
        {
            try
            {
                string[] strony = ArchiwumSkanow.Strony(ArchiwumSkanow.KatalogDokumentu(Convert.ToString(rodzajDokumentu), Convert.ToString(numerDokumentu)));
                blad = 0;
                komunikat = string.Empty;
                opis = string.Empty;
                iloscStron = strony.Length;
                if (strony.Length == 0)
                {
                    upload = "N";
                    skan = string.Empty;
                    nazwa = string.Empty;
                    return;
                }
                if (nrStrony < 1 || nrStrony > strony.Length)
                {
                    blad = 2;
                    komunikat = "Brak strony dokumentu.";
                    opis = string.Format("Dokument ma {0} stron, żądano strony {1}.", strony.Length, nrStrony);
                    return;
                }
                upload = "T";
                nazwa = Path.GetFileName(strony[nrStrony - 1]);
                skan = Encoding.GetEncoding(1250).GetString(File.ReadAllBytes(strony[nrStrony - 1]));
            }
            catch (Exception e)
            {
                blad = 1;
                komunikat = "Błąd archiwum skanów.";
                opis = e.Message;
            }
        }
    }

    /// <summary>
    /// List of scanned documents (CLSID of the archive's document list object).
    /// </summary>
    [ComVisible(true)]
    [Guid("30C79600-C374-43A4-91EA-F6F2B887A1DB")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ListaDokumentow
    {
        /// <summary>
        /// Documents of the kind RODZAJ_DOK scanned between DATA_OD and DATA_DO (days as the caller sends them: OLE date less
        /// two), from the request DATAPACKET/ROWDATA/ROW; the answer is a DATAPACKET with a ROW per document (NUMER,
        /// DATA_SKANU, ILOSC_STRON).
        /// </summary>
        public void KoldSkanListaDokumentowST(object parametry, ref string listaDokumentow, ref int blad, ref object komunikat, ref object opis)
        {
            try
            {
                XElement row = XDocument.Parse(Convert.ToString(parametry)).Root.Element("ROWDATA").Element("ROW");
                string rodzaj = (string)row.Attribute("RODZAJ_DOK");
                DateTime od = DateTime.FromOADate((double)row.Attribute("DATA_OD") + 2).Date;
                DateTime @do = DateTime.FromOADate((double)row.Attribute("DATA_DO") + 2).Date;

                var rowData = new XElement("ROWDATA");
                string katalogRodzaju = Path.Combine(ArchiwumSkanow.Katalog, rodzaj);
                if (Directory.Exists(katalogRodzaju))
                {
                    foreach (string katalog in Directory.GetDirectories(katalogRodzaju).OrderBy(k => k, StringComparer.Ordinal))
                    {
                        string[] strony = ArchiwumSkanow.Strony(katalog);
                        if (strony.Length == 0)
                            continue;
                        DateTime dataSkanu = strony.Max(p => File.GetLastWriteTime(p)).Date;
                        if (dataSkanu < od || dataSkanu > @do)
                            continue;
                        rowData.Add(new XElement("ROW",
                            new XAttribute("NUMER", Path.GetFileName(katalog).Replace('_', '/')),
                            new XAttribute("DATA_SKANU", dataSkanu.ToString("yyyyMMdd", CultureInfo.InvariantCulture)),
                            new XAttribute("ILOSC_STRON", strony.Length)));
                    }
                }
                listaDokumentow = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                    + new XElement("DATAPACKET", new XAttribute("Version", "2.0"), rowData).ToString(SaveOptions.DisableFormatting);
                blad = 0;
                komunikat = string.Empty;
                opis = string.Empty;
            }
            catch (Exception e)
            {
                blad = 1;
                komunikat = "Błąd listy dokumentów archiwum skanów.";
                opis = e.Message;
            }
        }
    }
}
