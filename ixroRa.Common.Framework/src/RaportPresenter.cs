/*
 * Base for report presenters built with DevExpress XtraReports: Initialize connects the view's
 * report-creation and PDF-name events to this class, and the default PDF name is derived from the
 * class name.
 */
using System;
using DevExpress.XtraReports.UI;

namespace ixroRa.Common.Framework
{
    public abstract class RaportPresenter : PresenterBazowy<IRaportView>
    {
        public override void Initialize()
        {
            _Widok.OnUtworzRaport += UtworzRaport;
            _Widok.OnUtworzNazwePlikuPDF += OnUtworzNazwePlikuPDF;
        }

        private string NazwaRaportu()
        {
            string name = GetType().Name;
            // Strips "Raport" (6 characters) and "Presenter" (9 characters), 15 in total;
            // "RaportFakturaPresenter" (22 characters) gives Substring(6, 7), which is "Faktura".
            // Other names are returned unchanged.
            if (name.StartsWith("Raport") && name.EndsWith("Presenter"))
                name = name.Substring(6, name.Length - 15);
            return name;
        }

        protected abstract XtraReport UtworzRaport();

        protected virtual string OnUtworzNazwePlikuPDF()
        {
            return NazwaRaportu();
        }
    }
}
