/*
 * Runs a scan update for a chosen document kind over a date range and reports how many sheets
 * failed. InitViewModel sets today as both ends of the range, DOW_PROTOKOL as the document kind
 * and an empty error text. Aktualizuj checks the range and calls the scan service behind a wait
 * form. It then either shows the error XML with a warning or closes the window. Two further
 * commands open the automatic task list and an export of task data.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

    [POCOViewModel()]
    public class SkanAktualizacjaViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual IKOLScanService _KOLScanService
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        [ServiceProperty()]
        public virtual IAutoZadaniaDB _AutoZadaniaDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual DateTime DataOd { get; set; }

        public virtual DateTime DataDo { get; set; }

        public virtual int RodzajDokumentu { get; set; }

        public virtual string Bledy { get; set; }

        [Command()]
        public override void InitViewModel()
        {
            this.DataOd = DateTime.Now.Date;
            this.DataDo = this.DataOd;
            this.RodzajDokumentu = (int)ST_RodzajeDokumentowDoSkanowania.DOW_PROTOKOL;
            this.Bledy = string.Empty;
        }

        [Command()]
        public void Aktualizuj()
        {
            // Clearing first keeps errors from an earlier run from showing after a later one,
            // including a run rejected by the range check.
            this.Bledy = string.Empty;

            // Only the dates are compared, so a range within one day whose start time is later
            // than its end time still passes.
            if (this.DataOd.Date > this.DataDo.Date)
            {
                MessageBoxServiceExtensions.ShowMessage(this._MessageBoxService, "Niepoprawny przedział czasu.");
                return;
            }

            int iloscBledow = 0;
            string bledyXml;

            base.WaitFormService.ShowWaitForm();
            try
            {
                // If the service throws, the wait form still closes, but the exception leaves the
                // command and Bledy stays empty.
                iloscBledow = this._KOLScanService.Aktualizuj(this.RodzajDokumentu, this.DataOd.Date, this.DataDo.Date, out bledyXml);
            }
            finally
            {
                base.WaitFormService.CloseWaitForm();
            }

            // Zero errors closes the window. Any positive count keeps the window open, puts the
            // XML from the out parameter into Bledy and shows the count.
            if (iloscBledow > 0)
            {
                this.Bledy = bledyXml;
                MessageBoxServiceExtensions.ShowMessage(this._MessageBoxService, string.Format("Ilość błędów podczas zapisu arkuszy: {0}.", iloscBledow), MessageCaption.WARNING, MessageButton.OK, MessageIcon.Warning);
            }
            else
                this._CurrentWindowService.Close();
        }

        [Command()]
        public void WyswietlAutoZadania()
        {
            // This view model is passed as the last argument, whereas the export calls pass null
            // there.
            this.WindowService.Show("Form_AutoZadania", /*KeyForm*/null, /*Parameter*/null, this);
        }

        [Command()]
        public void WyswietlZadaniaAkceptacjiProtokolow()
        {
            System.Data.DataTable dane;

            base.WaitFormService.ShowWaitForm();
            try
            {
                // The DataTable returned for argument 1 is handed unchanged to the generic export
                // form. If the read throws, no form is shown.
                dane = this._AutoZadaniaDB.AutoZadaniaEksport(1);
            }
            finally
            {
                base.WaitFormService.CloseWaitForm();
            }

            this.WindowService.Show("Framework.Form_Eksport", /*KeyForm*/null, dane, null);
        }
    }
}
