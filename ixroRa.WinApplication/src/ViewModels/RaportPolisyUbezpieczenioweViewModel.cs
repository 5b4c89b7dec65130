/*
 * Supplies the insurance-policy report rows for RaportParametryViewModel. Unset bounds
 * (DateTime.MinValue) become null. A range whose start date is after its end date is rejected with
 * a message and a null result. When not exporting, the firm details and bounds are added to the
 * report parameters. The rows come from WczytajElementyPolis behind a wait form.
 */
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;


namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RaportPolisyUbezpieczenioweViewModel : RaportParametryViewModel
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public virtual DateTime WygasaOd { get; set; }
        public virtual DateTime WygasaDo { get; set; }

        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            DateTime? wygasaOd = (WygasaOd == DateTime.MinValue) ? (DateTime?)null : WygasaOd;
            DateTime? wygasaDo = (WygasaDo == DateTime.MinValue) ? (DateTime?)null : WygasaDo;

            if (wygasaOd != null && wygasaDo != null)
            {
                // Only calendar days are compared, so a start at 14:00 and an end at 09:00 on the
                // same day pass.
                if (wygasaOd.Value.Date > wygasaDo.Value.Date)
                {
                    _MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
                    return null;
                }
            }

            if (!export)
            {
                parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
                parameters["AdresFirmy"] = ParametryST.AdresFirmy;
                parameters["WygasaOd"] = wygasaOd;
                parameters["WygasaDo"] = wygasaDo;
            }

            WaitFormService.ShowWaitForm();

            // The finally block closes the wait form whether the load returns or throws; an
            // exception still reaches the caller.
            try
            {
                return _GospodarkaTransportowaDB.WczytajElementyPolis(wygasaOd, wygasaDo);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
