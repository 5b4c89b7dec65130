/*
 * Shows a document scan when the view raises OnWyswietlSkanDokumentu, so Initialize must subscribe
 * before the view fires that event. The handler asks IKOLScanService for the current page with
 * both JPEG fallbacks on, so failures and missing scans arrive as images rather than exceptions.
 * It passes ZapiszStatusSkanu as the callback that records whether a scan exists.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SkanDokumentuPresenter : PresenterBazowy<ISkanDokumentuView>, ISkanDokumentuPresenter
    {
        #region Service dependency

        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        [ServiceDependency]
        public IKOLScanService _ServiceKOLScan { get; set; }
        #endregion        


        #region Publiczne

        public override void Initialize()
        {
            _Widok.OnWyswietlSkanDokumentu += Widok_OnWyswietlSkanDokumentu;
        }

        #endregion

        #region Prywatne

        /// <summary>
        /// Only HSTPROT documents store the status, on the protocol whose GUID text comes from the
        /// view; other kinds ignore the callback. IdDokumentu must parse as a GUID, or new Guid
        /// throws.
        /// </summary>
        private void ZapiszStatusSkanu(bool statusSkanu)
        {
            //ewidencja i spis ilościowy nie jest potrzebny
            switch (_Widok.RodzajDokumentu)
            {
                case (int)RodzajDokumentu.HSTPROT:
                    _ProtokolyDB.ZapiszStatusSkanu(new Guid(_Widok.IdDokumentu), statusSkanu);
                    break;
            }
        }

        private void Widok_OnWyswietlSkanDokumentu()
        {
            byte[] skan;
            byte[] skanInfo = null;
            int iloscStron;

            // With both flags true, COM errors and missing scans come back as JPEG bytes. The
            // status callback runs only when the server answers without an error code.
            _ServiceKOLScan.SkanDokumentu(_Widok.NumerDokumentu, _Widok.RodzajDokumentu, _Widok.NumerStrony, true, true, ZapiszStatusSkanu, out skan, out iloscStron);

            // Stays zero when the scan is missing or the call failed.
            _Widok.IloscStron = iloscStron;

            if (skanInfo == null)
                _Widok.WyswietlSkanDokumentu(skan);
            else
            {
                System.IO.MemoryStream stream1 = new System.IO.MemoryStream(skan);
                System.IO.MemoryStream stream2 = new System.IO.MemoryStream(skanInfo);


                System.Drawing.Image combomodeImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(stream1));
                System.Drawing.Image otherImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(stream2));

                System.Drawing.Image mergedImage = new System.Drawing.Bitmap((combomodeImage.Width > otherImage.Width ? combomodeImage.Width : otherImage.Width), combomodeImage.Height + otherImage.Height);

                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(mergedImage))
                {
                    g.DrawImage(combomodeImage, 0, 0);
                    g.DrawImage(otherImage, 0, combomodeImage.Height + 1);
                }

                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                mergedImage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);

                _Widok.WyswietlSkanDokumentu(stream.ToArray());
            }            
        }

        #endregion
    }
}
