/*
 * Builds the protocol settlement report for a date range, optionally at element level.
 * InitViewModel defaults the range to the whole of the configured month. UtworzRaport rejects an
 * inverted range and loads the data behind a wait form.
 */
using System;
using System.ComponentModel.DataAnnotations;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RaportProtokolyRozliczenieViewModel : RaportParametryViewModel
    {
        [ServiceProperty]
        public virtual IProtokolyDB _ProtokolyDB { get { throw new NotSupportedException(); } }
        //--
        // szczegoly na poziomie elementow
        public virtual bool Elementy { get; set; }
        public virtual DateTime OdDaty { get; set; }
        public virtual DateTime DoDaty { get; set; }

        [Command]
        public override void InitViewModel()
        {
            // The default range runs from the first to the last day of ParametryST.Rok/Miesiac;
            // for example, month 2 of a leap year gives days 1 to 29.
            OdDaty = new DateTime(ParametryST.Rok, ParametryST.Miesiac, 1);
            DoDaty = new DateTime(OdDaty.Year, OdDaty.Month, DateTime.DaysInMonth(OdDaty.Year, OdDaty.Month));
        }

        // tworzenie raportu
        protected override object UtworzRaport(bool export)
        {
            // Dates are compared without times, so a one-day range on the same date is accepted.
            if (OdDaty.Date > DoDaty.Date)
            {
                _MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
                return null;
            }

            WaitFormService.ShowWaitForm();
            try
            {
                // The time parts are stripped, so the query always gets midnight values for both
                // bounds.
                return _ProtokolyDB.RaportProtokolyRozliczenie(Elementy, OdDaty.Date, DoDaty.Date);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
