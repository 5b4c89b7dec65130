/*
 * Report contracts built on DevExpress XtraReport. The view raises events that create the report
 * and the PDF file name, and it exposes the report's input parameters. The service builds the
 * report and exports it as PDF bytes, as a mail attachment or as a saved file.
 */
using System;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using System.Net.Mail;

namespace ixroRa.Common.Framework
{
    public interface IRaportView : IWidokBazowy
    {
        event Func<XtraReport> OnUtworzRaport;
        event Func<string> OnUtworzNazwePlikuPDF;

        string OdczytajParametrWejsciowyRaportu(string nazwaParametru);
        bool IstniejeParametrWejsciowyRaportu(string nazwaParametru);
    }
    public interface IRaportXtraService : IServiceBazowy, IRaportView
    {
        XtraReport UtworzRaport();
        byte[] EksportujPDF();
        Attachment UtworzZalacznikPDF();
        string ZapiszPDF(string sciezka);
        string ZapiszPDF();
    }
}
