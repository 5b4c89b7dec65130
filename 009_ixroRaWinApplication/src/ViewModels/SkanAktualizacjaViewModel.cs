/*
 * Collects a date range and a document kind, then runs the scan update through the injected scan
 * service. If the service reports errors, their count is shown and the error text is kept in
 * Bledy. If there are none, the window closes. Two other commands open windows: one for the
 * automatic task list, and one for an export of task data read from the task service. IsBusy is
 * raised around each service call and cleared in finally blocks, so a thrown exception leaves the
 * view usable while it travels up to the caller.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Utils;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using System;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SkanAktualizacjaViewModel : BaseViewModel
    {
        [ServiceProperty]
        public virtual IKOLScanService _KOLScanService { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IAutoZadaniaDB _AutoZadaniaDB { get { throw new NotSupportedException(); } }

        public virtual DateTime DataOd { get; set; }

        public virtual DateTime DataDo { get; set; }

        public virtual int RodzajDokumentu { get; set; }

        public virtual string Bledy { get; set; }

        [Command]
        public override void InitViewModel()
        {
            DataOd = DateTime.Now.Date;
            DataDo = DataOd;
            RodzajDokumentu = 6;
            Bledy = string.Empty;
        }

        [Command]
        public void Aktualizuj()
        {
            // Errors from an earlier run are cleared before any check, so stale text never stays
            // next to a rejected range.
            Bledy = string.Empty;
            // Only the date parts are compared, so a range with the same start and end day is
            // accepted.
            if (DataOd.Date > DataDo.Date)
            {
                _MessageBoxService.ShowMessage("Niepoprawny przedział czasu.");
                return;
            }

            IsBusy = true;
            int bledy;
            string msg = null;
            try
            {
                // The service returns the error count and fills msg by reference. If it throws,
                // nothing below runs.
                bledy = _KOLScanService.Aktualizuj(RodzajDokumentu, DataOd.Date, DataDo.Date, ref msg);
            }
            finally
            {
                IsBusy = false;
            }

            if (bledy > 0)
            {
                Bledy = msg;
                _MessageBoxService.ShowMessage(
                    $"Ilość błędów podczas zapisu arkuszy: {bledy}.", MessageCaption.WARNING, MessageButton.OK, MessageIcon.Warning);
            }
            else
            {
                // Success, meaning zero errors, closes this window with no message.
                _CurrentWindowService.Close();
            }
        }

        [Command]
        public void WyswietlAutoZadania()
        {
            _WindowService.Show("AutoZadania", null, null, null);
        }

        [Command]
        public void WyswietlZadaniaAkceptacjiProtokolow()
        {
            System.Data.DataTable dane;
            IsBusy = true;
            try
            {
                dane = _AutoZadaniaDB.AutoZadaniaEksport(1);
            }
            finally
            {
                IsBusy = false;
            }

            // The table read above is passed as the parameter of the export window.
            _WindowService.Show("Framework.Form_Eksport", null, dane, null);
        }
    }
}
