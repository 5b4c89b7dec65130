/*
 * Configures a report barcode control from a barcode description. The kind of code decides the
 * symbology and which number is printed, and the module width is then copied over.
 */
using System;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    class KodyRaportow
    {
        internal static void PrzygotujKodX(XRBarCode xrBarCode, KodKreskowy kodKreskowy)
        {
            switch (kodKreskowy.RodzajKodu)
            {
                case EnumKody.EAN13:
                    xrBarCode.Symbology = new EAN13Generator();
                    xrBarCode.Text = kodKreskowy.NumerKodu;
                    break;
                case EnumKody.EAN128:
                    xrBarCode.Symbology = new EAN128Generator();
                    ((EAN128Generator)xrBarCode.Symbology).CharacterSet = Code128Charset.CharsetC;
                    xrBarCode.Text = kodKreskowy.NumerCRC;
                    break;
                case EnumKody.Kwadracikowy:
                    // The symbology already on the control is kept, and only the printed text is
                    // replaced.
                    xrBarCode.Text = kodKreskowy.NumerCRC;
                    break;
                default:
                    throw new ApplicationException(string.Format("Nieobsługiwany rodzaj kodu dla typu raportu Xtra: {0}", kodKreskowy.RodzajKodu.ToString()));
            }
            xrBarCode.Module = kodKreskowy.Module;
        }
    }
}
