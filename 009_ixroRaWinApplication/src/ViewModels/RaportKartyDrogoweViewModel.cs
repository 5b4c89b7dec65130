/*
 * Builds the road card report for a date range. InitViewModel sets the range to the whole month
 * from ParametryST. Generuj loads rows from the transport database and then records which goal
 * options were used. Zapisz and Drukuj stay disabled while there are no rows. The *Raport copies
 * of the options keep printing in line with the data actually loaded, even if the checkboxes
 * change afterwards. Drukuj shows the road card report when goals were included, and otherwise the
 * export service's print preview.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ixroRa.WinApplication.Raporty;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class RaportKartyDrogoweViewModel : BaseViewModel
	{
		#region Usługi
		[ServiceProperty]
		public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual ISaveFileDialogService _SaveFileDialogService { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IExportListService _ExportListService { get { throw new NotSupportedException(); } }
		#endregion

		public virtual DateTime DataPrzejazduOd { get; set; }

		public virtual DateTime DataPrzejazduDo { get; set; }

		public virtual bool UwzgledniajCele { get; set; }

		public virtual bool UwzgledniajCeleRaport { get; set; }

		public virtual bool GrupujCele { get; set; }

		public virtual bool GrupujCeleRaport { get; set; }

		public virtual List<KartaDrogowaDaneRaportu> DaneRaportu { get; set; }
		/// <summary>
		/// Runs on each DaneRaportu assignment, so the Zapisz and Drukuj commands recheck CanZapisz
		/// and CanDrukuj.
		/// </summary>
		protected virtual void OnDaneRaportuChanged()
		{
			this.RaiseCanExecuteChanged(vm => vm.Zapisz());
			this.RaiseCanExecuteChanged(vm => vm.Drukuj());
		}
		#region Komendy

		[Command]
		public override void InitViewModel()
		{
			int rok = ParametryST.Rok;
			int miesiac = ParametryST.Miesiac;

			DataPrzejazduOd = new DateTime(rok, miesiac, 1);
			// For month 2 of a leap year, DaysInMonth makes the range end on day 29.
			DataPrzejazduDo = new DateTime(rok, miesiac, DateTime.DaysInMonth(rok, miesiac));

			this.UwzgledniajCele = true;

			#region Parametry raportu
			UwzgledniajCeleRaport = UwzgledniajCele;
			#endregion

			// DaneRaportu is still null here, so PustyRaport holds and saving and printing are not
			// allowed.
			this.RaisePropertyChanged(vm => vm.DaneRaportu);
		}

		[Command]
		public void Generuj()
		{

			this.IsBusy = true;
			List<KartaDrogowaDaneRaportu> lstKartyDrogowe = null;
			try
			{
				lstKartyDrogowe = _GospodarkaTransportowaDB.WczytajKartyDrogowe(DataPrzejazduOd, DataPrzejazduDo, UwzgledniajCele, GrupujCele);

			}
			catch (Exception exc)
			{
				// On failure the previous rows and *Raport options are kept, and only the error is
				// reported.
				ObsluzBlad(exc);
				return;
			}
			finally
			{
				this.IsBusy = false;
			}
		
			this.DaneRaportu = lstKartyDrogowe;
			#region Parametry raportu
			UwzgledniajCeleRaport = UwzgledniajCele;
			GrupujCeleRaport = GrupujCele;
			#endregion

			// A null or empty result keeps both commands disabled and tells the user that nothing
			// matched.
			if (this.PustyRaport())
			{
				this._MessageBoxService.ShowInformation("Nie odnaleziono kart drogowych spełniających podane warunki.");
			}
		}

		private bool PustyRaport()
		{
			if (this.DaneRaportu == null) return true;
			return this.DaneRaportu.Count == 0;
		}

		[Command]
		public void Zapisz()
		{
			this._SaveFileDialogService.Filter = FileNameFilterString.Excel;
			if (this._SaveFileDialogService.ShowDialog())
			{
				this._ExportListService.Export(this._SaveFileDialogService.File);
			}
		}

		protected bool CanZapisz()
		{
			return !this.PustyRaport();
		}

		[Command]
		public void Drukuj()
		{
			if (UwzgledniajCeleRaport)
			{
			    RaportKartyDrogowe rep = new RaportKartyDrogowe()
				{
					UwzgledniajCele = UwzgledniajCeleRaport,
					GrupujCele = GrupujCeleRaport,
					NazwaFirmy = { Value = ParametryST.NazwaFirmy },
					AdresFirmy = { Value = ParametryST.AdresFirmy },
					DataPrzejazduOd = { Value = DataPrzejazduOd },
					DataPrzejazduDo = { Value = DataPrzejazduDo },
					dsRaportKartyDrogowe = { DataSource = DaneRaportu },
				};
				rep.ShowPreviewDialog();
			}
			else
			{
				this._ExportListService.ShowPrintPreview();
			}
		}

		protected bool CanDrukuj()
		{
			return !this.PustyRaport();
		}

		#endregion
	}
}
