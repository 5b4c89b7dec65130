/*
 * Builds the technical inspections report for an optional range of validity dates. UtworzRaport
 * treats unset dates as open bounds and rejects an inverted range. It adds header parameters only
 * for printing, then loads the data behind a wait form.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using System;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class RaportBadaniaTechniczneViewModel : RaportParametryViewModel
	{
		[ServiceProperty]
		public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

		public virtual DateTime DataWaznosciOd { get; set; }
		public virtual DateTime DataWaznosciDo { get; set; }

		protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
		{
			// DateTime.MinValue is the unset default, so it becomes null, leaving that end of the
			// range open.
			var dataOd = DataWaznosciOd == DateTime.MinValue ? (DateTime?)null : DataWaznosciOd;
			var dataDo = DataWaznosciDo == DateTime.MinValue ? (DateTime?)null : DataWaznosciDo;

			if (dataOd.HasValue && dataDo.HasValue)
			{
				// Only the date parts are compared, so both bounds on the same day pass whatever
				// their times are.
				if (dataOd.Value.Date > dataDo.Value.Date)
				{
					_MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
					return null;
				}
			}

			// Export receives only the data; the header parameters are filled only for the printed
			// report.
			if (!export)
			{
				// tutaj przekazuj wszystkie parametry, ktore chcesz miec na wydruku
				parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
				parameters["AdresFirmy"] = ParametryST.AdresFirmy;
				parameters["DataWaznosciOd"] = dataOd;
				parameters["DataWaznosciDo"] = dataDo;
			}
			WaitFormService.ShowWaitForm();
			try
			{
				return _GospodarkaTransportowaDB.WczytajBadaniaTechniczne(dataOd, dataDo);
			}
			finally
			{
				WaitFormService.CloseWaitForm();
			}
		}
	}
}
