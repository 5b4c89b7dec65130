/*
 * Fetches document scans and scan lists from an external COM server and stores those lists in the
 * local database. SkanDokumentu calls the COM object identified by s_GUID for one page.
 * SkanListaDokumentow and Aktualizuj both go through SkanListaDokumentowInternal, which calls a
 * second object identified by s_GUIDListaDokumentow. Both objects are created on each call against
 * the host read from KonfigDB. A nonzero error code from the COM side becomes an
 * ApplicationException that carries its message and description.
 */
using System;
using System.Text;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
using System.Xml.Linq;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Serwis do obsługi skanów dokumentów
    /// </summary>
    public sealed class KOLScanService : ServiceBase, IKOLScanService
    {
#region Zmienne lokalne

        /// <summary>
        /// GUID aplikacji COM
        /// </summary>
        static readonly Guid s_GUID = new Guid("048669EE-3AAB-4378-A619-24D668923F3C");

        /// <summary>
        /// GUID aplikacji COM listy dokumentów
        /// </summary>
        static readonly Guid s_GUIDListaDokumentow = new Guid("30C79600-C374-43A4-91EA-F6F2B887A1DB");
#endregion
        #region Service dependency

        [ServiceDependency]
        public IKonfigDB KonfigDB { get; set; }

        [ServiceDependency]
        public ISkanyDokumentowDB _SkanyDokumentowDB { get; set; }
        #endregion


        #region Implementacja IKODScanService

        void IKOLScanService.SkanDokumentu(long numerDokumentu, int rodzajDokumentu, int nrStrony, bool bladJakoJpeg, bool brakJakoJpeg, Action<bool> onZapiszStatusSkanu, out byte[] skan, out int iloscStron)
        {
            // Set before the try so that an error turned into a JPEG still reports zero pages; the
            // page count is assigned only when a scan is actually returned.
            iloscStron = 0;

            try
            {
                // Number and kind go to the COM method as strings boxed in object, while the page
                // number is passed as an int.
                Object nrDok = numerDokumentu.ToString();
                Object rodzDok = rodzajDokumentu.ToString();

                var comSkanDok = new ObslugaKOLEx2.ObiektCom(s_GUID, KonfigDB.KOLScanSrvAppCOM());

                var skanDokumentu = new ObslugaKOLEx2.ParametrComOut<string>();
                var nazwaSkanuDokumentu = new ObslugaKOLEx2.ParametrComOut<string>();
                var iloscStronDokumetu = new ObslugaKOLEx2.ParametrComOut<int>();
                var upload = new ObslugaKOLEx2.ParametrComOut<string>();
                var blad = new ObslugaKOLEx2.ParametrComOut<int>();
                var komunikat = new ObslugaKOLEx2.ParametrComOut<object>();
                var opis = new ObslugaKOLEx2.ParametrComOut<object>();

                // Argument order must match the COM method: three inputs, then the seven output
                // holders read below.
                comSkanDok.WywolajMetode("PobierzSkanDokumentuArchNew", nrDok, rodzDok, nrStrony, skanDokumentu, nazwaSkanuDokumentu, iloscStronDokumetu, upload, blad, komunikat, opis);

                // Thrown inside the try, so when bladJakoJpeg is set it becomes an error image
                // instead of reaching the caller.
                if (blad.Wartosc != 0)
                    throw new ApplicationException(string.Format("{0} {1}", komunikat.Wartosc, opis.Wartosc));

                // Upload flag "N" means the server has no scan: the callback gets false and the
                // result is an info JPEG or an empty array, with no exception.
                if (upload.Wartosc == "N")
                {
                    if (onZapiszStatusSkanu != null)
                        onZapiszStatusSkanu(false);

                    if (brakJakoJpeg)
                        skan = UzytkiStr.StrToJpegInfo("Nie odnaleziono skanu.", 12);
                    else
                        skan = new byte[0];
                }
                else
                {
                    if (string.IsNullOrEmpty(skanDokumentu.Wartosc))
                        throw new ApplicationException("Brak skanu dokumentu.");

                    if (onZapiszStatusSkanu != null)
                        onZapiszStatusSkanu(true);

                    // The scan arrives as a string and is converted back to bytes with code page
                    // 1250, a single-byte encoding, so one byte per character.
                    skan = Encoding.GetEncoding(1250).GetBytes(skanDokumentu.Wartosc);
                    iloscStron = iloscStronDokumetu.Wartosc;
                }
            }
            catch (Exception e)
            {
                // Any failure, including the COM error and the missing-scan case above, becomes an
                // error JPEG when bladJakoJpeg is true; otherwise it is rethrown unchanged.
                if (bladJakoJpeg)
                    skan = UzytkiStr.StrToJpegError(e.Message, 8);
                else
                    throw;
            }
        }

        string IKOLScanService.SkanListaDokumentow(int rodzajDokumentu, DateTime dataOd, DateTime dataDo)
        {
            return SkanListaDokumentowInternal(rodzajDokumentu, dataOd, dataDo);
        }

        /// <summary>
        /// Returns the count of failed rows and their messages in bledy. For INVENT, each ROW is
        /// saved separately, so a bad row is logged with its XML and the rest still go through. For
        /// every other kind the whole list is saved in one call; an exception propagates and the
        /// count stays zero.
        /// </summary>
        int IKOLScanService.Aktualizuj(int rodzajDokumentu, DateTime dataOd, DateTime dataDo, out string bledy)
        {
            var errCnt = 0;
            var errLog = new StringBuilder();
            var listaDokumentow = SkanListaDokumentowInternal(rodzajDokumentu, dataOd, dataDo);

            if (rodzajDokumentu == (int)RodzajDokumentu.INVENT)
            {
                // The list must have a ROWDATA child under its root; otherwise Element returns
                // null and the chained Elements call throws.
                var xDoc = XDocument.Parse(listaDokumentow);

                foreach (var row in xDoc.Root.Element("ROWDATA").Elements("ROW"))
                {
                    // Rebuilds the DATAPACKET/ROWDATA envelope around a single row so each save
                    // receives the same shape as a full list.
                    var rowDoc = new XDocument(new XElement("DATAPACKET", new XElement("ROWDATA", row)));

                    try
                    {
                        _SkanyDokumentowDB.DokumentySkanAktualizuj(rodzajDokumentu, rowDoc.ToString());
                    }
                    catch (Exception e)
                    {
                        errCnt++;
                        errLog.AppendLine(e.Message);
                        errLog.AppendLine(row.ToString());
                    }
                }
            }
            else
            {
                _SkanyDokumentowDB.DokumentySkanAktualizuj(rodzajDokumentu, listaDokumentow);
            }

            bledy = errLog.ToString();
            return errCnt;
        }

        private string SkanListaDokumentowInternal(int rodzajDokumentu, DateTime dataOd, DateTime dataDo)
        {
            var par = new ParametrySkan();
            var pr = par.ParametrySkanRowData.ParametrySkanRow;
            pr.RodzajDok = rodzajDokumentu;
            // Only the date part is sent, so any time of day on either bound is dropped.
            pr.DataOd = dataOd.Date;
            pr.DataDo = dataDo.Date;

            Object param = ObslugaXml.ObiektDoXml(par, true);

            var comSkanDok = new ObslugaKOLEx2.ObiektCom(s_GUIDListaDokumentow, KonfigDB.KOLScanSrvAppCOM());

            var listaDok = new ObslugaKOLEx2.ParametrComOut<string>();
            var blad = new ObslugaKOLEx2.ParametrComOut<int>();
            var komunikat = new ObslugaKOLEx2.ParametrComOut<object>();
            var opis = new ObslugaKOLEx2.ParametrComOut<object>();

            comSkanDok.WywolajMetode("KoldSkanListaDokumentowST", param, listaDok, blad, komunikat, opis);

            if (blad.Wartosc != 0)
                throw new ApplicationException(string.Format("{0} {1}", komunikat.Wartosc, opis.Wartosc));

            // This string is what Aktualizuj parses as XML or stores directly.
            return ObslugaXml.XmlBezNaglowka(listaDok.Wartosc);
        }


        #endregion
    }
}
