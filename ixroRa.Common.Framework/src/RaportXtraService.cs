/*
 * Report service that also acts as its own view. UtworzRaport lets PresenterBuilder attach a
 * presenter to this instance, then raises OnUtworzRaport to obtain the XtraReport. The PDF methods
 * export that report to bytes, a mail attachment or a file, naming files through
 * OnUtworzNazwePlikuPDF. Input parameters are a string dictionary that the public constructor
 * seeds with the report name under Stale.REPORT_EMBEDDED_RESOURCE.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Net.Mail;

namespace ixroRa.Common.Framework
{
    [Serializable]
    public class ParametryWejscioweRaportu : System.Collections.Generic.Dictionary<string, string>
    {
        public ParametryWejscioweRaportu(string nazwa)
        {
            this.Add(Stale.REPORT_EMBEDDED_RESOURCE, nazwa);
        }
        /// <summary>
        /// Deserialization constructor needed for a Dictionary-derived type marked Serializable.
        /// </summary>
        protected ParametryWejscioweRaportu(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }

    public sealed class RaportXtraService : ServiceBazowy, IRaportXtraService
    {
        private readonly ParametryWejscioweRaportu _ParametryWejscioweRaportu;

        public RaportXtraService(ISesjaBazowa sesja, ParametryWejscioweRaportu parametryWejscioweRaportu) : base(sesja)
        {
            _ParametryWejscioweRaportu = parametryWejscioweRaportu;
        }

        public XtraReport UtworzRaport()
        {
            // A new builder and presenter are created on every call, before the report event is
            // raised.
            PresenterBuilder builder = new PresenterBuilder(_Sesja);
            builder.UtworzPresenter(_Sesja, this);

            // With no handler attached the result is null. With several handlers, only the last
            // one's report is returned.
            return _OnUtworzRaport?.Invoke();
        }

        byte[] IRaportXtraService.EksportujPDF()
        {
            var raport = UtworzRaport();

            MemoryStream ms = new MemoryStream();
            raport.ExportToPdf(ms);
            ms.Position = 0;

            return ms.ToArray();
        }

        Attachment IRaportXtraService.UtworzZalacznikPDF()
        {
            var raport = UtworzRaport();

            MemoryStream ms = new MemoryStream();
            raport.ExportToPdf(ms);
            // Rewound so the attachment reads the PDF from its first byte; the stream stays open
            // for the Attachment to use.
            ms.Position = 0;

            return new Attachment(ms, string.Format("{0}.pdf", _OnUtworzNazwePlikuPDF()), "application/pdf");
        }

        string IRaportXtraService.ZapiszPDF(string sciezka)
        {
            var raport = UtworzRaport();

            // An empty or nonexistent directory falls back to the user's temp folder.
            if (string.IsNullOrEmpty(sciezka) || !Directory.Exists(sciezka))
            {
                sciezka = Path.GetTempPath();
            }

            // Produces names such as Report_yyyyMMdd-HHmmss.pdf. FileMode.Create overwrites a file
            // created in the same second.
            string plik = Path.Combine(sciezka, string.Format("{0}_{1:yyyyMMdd-HHmmss}.pdf", _OnUtworzNazwePlikuPDF(), DateTime.Now));

            using (var fs = new FileStream(plik, FileMode.Create))
            {
                raport.ExportToPdf(fs);
                fs.Flush();
            }

            return plik;
        }

        string IRaportXtraService.ZapiszPDF()
        {
            return ((IRaportXtraService)this).ZapiszPDF(null);
        }

        private event Func<XtraReport> _OnUtworzRaport;
        event Func<XtraReport> IRaportView.OnUtworzRaport
        {
            add { _OnUtworzRaport += value; }
            remove { _OnUtworzRaport -= value; }
        }

        private event Func<string> _OnUtworzNazwePlikuPDF;
        event Func<string> IRaportView.OnUtworzNazwePlikuPDF
        {
            add { _OnUtworzNazwePlikuPDF += value; }
            remove { _OnUtworzNazwePlikuPDF -= value; }
        }

        string IRaportView.OdczytajParametrWejsciowyRaportu(string nazwaParametru)
        {
            // The indexer throws KeyNotFoundException for an unknown name;
            // IstniejeParametrWejsciowyRaportu checks first.
            return _ParametryWejscioweRaportu[nazwaParametru];
        }

        bool IRaportView.IstniejeParametrWejsciowyRaportu(string nazwaParametru)
        {
            return _ParametryWejscioweRaportu.ContainsKey(nazwaParametru);
        }

        string IWidokBazowy.IdWidoku
        {
            get { throw new NotSupportedException(); }
        }

        IStanWidokuBazowy IWidokBazowy.StanWidoku
        {
            get { throw new NotSupportedException(); }
        }

        bool IWidokBazowy.Visible
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
    }
}
