/*
 * Gathers the investment report filters, including an organization picker, and runs
 * InwestycjeDAL.RaportInwestycje while a wait form is shown. Konfiguruj presets the date range to
 * cover the whole month from the settings before the user edits it.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class RaportInwestycjeViewModel : RaportParametryViewModel
	{
		[ServiceProperty]
		public virtual IInwestycjeDAL InwestycjeDAL { get { throw new NotSupportedException(); } }

        public virtual bool PodrzedneLok { get; set; }
        public virtual bool ElementyInwest { get; set; }
        public virtual object StatusInwest { get; set; }
        public virtual DateTime OdDaty { get; set; }
        public virtual DateTime DoDaty { get; set; }
        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }

		public RaportInwestycjeViewModel()
		{
            this.OrganizacjeWyborVM = CreateChildViewModel<OrganizacjeWyborViewModel>();
		}

        [Command(false)]
		protected override void Konfiguruj()
		{
            OdDaty = new DateTime(ParametryST.Rok, ParametryST.Miesiac, 1);
            // DaysInMonth gives the last day of the month; for example, month 2 of a leap year
            // ends the range on day 29.
            DoDaty = new DateTime(OdDaty.Year, OdDaty.Month, DateTime.DaysInMonth(OdDaty.Year, OdDaty.Month));
		}

		protected override object UtworzRaport(bool export)
		{
			// A date equal to DateTime.MinValue is passed as null, which leaves that end of the
			// range open.
			DateTime? odDaty = (OdDaty != DateTime.MinValue) ? OdDaty.Date : new DateTime?(); DateTime? doDaty = (DoDaty != DateTime.MinValue) ? DoDaty.Date : new DateTime?();
			if (odDaty.HasValue && doDaty.HasValue)
			{
				// Only a range with both ends set is checked; a reversed range shows a message and
				// returns null without running the query.
				if (odDaty.Value.Date > doDaty.Value.Date)
				{
					this._MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
                   	return null;
				}
			}

			WaitFormService.ShowWaitForm();
			try
			{
				return InwestycjeDAL.RaportInwestycje(OrganizacjeWyborVM.Selected?.IdOrganizacji, PodrzedneLok, ElementyInwest, (bool?)StatusInwest, odDaty, doDaty);
			}
			finally
			{
				WaitFormService.CloseWaitForm();
			}
		}
    }
}
