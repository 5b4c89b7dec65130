/*
 * Renders a barcode or a text label as PNG bytes. The kind fixed at construction selects the
 * DevExpress generator, the image width and which stored number is encoded: EAN13 uses NumerKodu,
 * while EAN128 and Code128 use NumerCRC. Any other kind produces a plain bitmap showing NumerASCII
 * and NumerCRC as text. Every read of Png builds a new image from the current property values.
 */
namespace ixroRa.Common.Utils
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;

    public class KodKreskowy
    {
        private string _NumerKodu;
        private string _NumerASCII;
        private string _NumerCRC;
        /// <summary>
        /// Bar module width passed to the barcode control, 1.0 until changed.
        /// </summary>
        private float _Module = 1.0f;

        public KodKreskowy(EnumKody rodzajKodu)
        {
            RodzajKodu = rodzajKodu;
            // For EAN13 the number starts as twelve zeros, the data-digit length of EAN-13 without
            // its check digit. Other kinds start empty.
            _NumerKodu = (rodzajKodu == EnumKody.EAN13) ? new string('0', 12) : string.Empty;
            _NumerASCII = string.Empty;
            _NumerCRC = string.Empty;
        }

        public EnumKody RodzajKodu { get; }

        public string NumerKodu
        {
            get { return _NumerKodu; }
            set { _NumerKodu = value; }
        }

        public string NumerASCII
        {
            get { return _NumerASCII; }
            set { _NumerASCII = value; }
        }

        public string NumerCRC
        {
            get { return _NumerCRC; }
            set { _NumerCRC = value; }
        }

        public float Module
        {
            get { return _Module; }
            set { _Module = value; }
        }

        /// <summary>
        /// Computed on each access, so repeated reads repeat the whole rendering.
        /// </summary>
        public byte[] Png
        {
            get
            {
                BarCodeGeneratorBase barCodeGenerator = null;
                // Used as is only by the text fallback, giving a 280 by 50 bitmap. Each barcode
                // kind overrides it.
                int width = 280;
                TextAlignment alignment = TextAlignment.BottomLeft;
                string text = _NumerKodu;

                switch (RodzajKodu)
                {
                    case EnumKody.EAN13:
                        barCodeGenerator = new EAN13Generator();
                        width = 130;
                        break;
                    case EnumKody.EAN128:
                        barCodeGenerator = new EAN128Generator();
                        ((Code128Generator)barCodeGenerator).CharacterSet = Code128Charset.CharsetC;
                        width = 170;
                        text = _NumerCRC;
                        break;
                    case EnumKody.Code128:
                        barCodeGenerator = new Code128Generator();
                        ((Code128Generator)barCodeGenerator).CharacterSet = Code128Charset.CharsetC;
                        width = 290;
                        text = _NumerCRC;
                        // Only Code128 centres its human-readable text. The other kinds keep
                        // BottomLeft.
                        alignment = TextAlignment.BottomCenter;
                        break;
                }

                Image image;
                if (barCodeGenerator != null)
                {
                    XRBarCode xrBarCode = new XRBarCode()
                    {
                        Name = "XKodKreskowy",
                        Module = _Module,
                        Width = width,
                        Height = 50,
                        Alignment = TextAlignment.TopRight,
                        TextAlignment = alignment,
                        Text = text,
                        Symbology = barCodeGenerator
                    };

                    XtraReport xtraReportKodKreskowy = new XtraReport();
                    xtraReportKodKreskowy.Bands.Add(new DetailBand());
                    xtraReportKodKreskowy.Bands[0].Controls.Add(xrBarCode);

                    image = xrBarCode.ToImage();
                }
                else
                {
                    // Fallback for kinds without a generator: two lines of 8-point Courier New
                    // text on a transparent bitmap, at y 0 and y 15.
                    image = new Bitmap(width, 50);
                    using (var g = Graphics.FromImage(image))
                    {
                        g.DrawString(_NumerASCII, new Font("Courier New", 8), Brushes.Black, new Point(0, 0));
                        g.DrawString(_NumerCRC, new Font("Courier New", 8), Brushes.Black, new Point(0, 15));
                    }
                }

                // The image is encoded as PNG into memory, and the resulting byte array outlives
                // the stream.
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
