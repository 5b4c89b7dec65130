/*
 * Merges several PDF files, given as byte arrays, into one PDF and returns its bytes. Pages are
 * copied in argument order, each input's pages in their own order, so inputs of 2 and 3 pages give
 * a 5-page result.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.IO;

namespace ixroRa.Common.Utils
{
    public class UzytkiPdf
    {
        public static byte[] UtworzPdf(params byte[][] tabPdf)
        {
            using (var outputDocument = new PdfDocument())
            {
                for (var i = 0; i < tabPdf.Length; ++i)
                {
                    using (var inStr = new MemoryStream(tabPdf[i]))
                    {
                        // Import mode is what lets this document's pages be added to another
                        // document.
                        using (PdfDocument inputDocument = PdfReader.Open(inStr, PdfDocumentOpenMode.Import))
                        {
                            var count = inputDocument.PageCount;

                            for (var idx = 0; idx < count; ++idx)
                            {
                                outputDocument.AddPage(inputDocument.Pages[idx]);
                            }
                        }
                    }
                }

                using (var outputStr = new MemoryStream())
                {
                    outputDocument.Save(outputStr, true);
                    // ToArray still returns the saved bytes even after the stream is closed.
                    return outputStr.ToArray();
                }
            }
        }
    }
}
