/*
 * Builds a trip-card report for a date range. InitViewModel defaults the range to the whole month
 * from ParametryST, and Generuj loads report rows with the chosen options. Zapisz and Drukuj act
 * on the loaded rows and stay disabled while there are none. Each option has a *Raport twin that
 * is copied only when rows are loaded, so printing uses the options the current rows were built
 * with, even if the check boxes changed since. Printing with trip purposes goes to the keyed
 * report service; otherwise the export list service shows a print preview.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RaportKartyDrogoweViewModel : BaseViewModel
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual DevExpress.Mvvm.ISaveFileDialogService _SaveFileDialogService { get { throw new NotSupportedException(); } }

        [ServiceProperty(Key = "RaportKartyDrogowe")]
        public virtual IReportService _ReportService { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IExportListService _ExportListService { get { throw new NotSupportedException(); } }

        public virtual DateTime DataPrzejazduOd { get; set; }
        public virtual DateTime DataPrzejazduDo { get; set; }

        public virtual bool UwzgledniajCele { get; set; }
        public virtual bool UwzgledniajCeleRaport { get; set; }

        public virtual bool GrupujCele { get; set; }
        public virtual bool GrupujCeleRaport { get; set; }

        public virtual List<KartaDrogowaDaneRaportu> DaneRaportu { get; set; }

        /// <summary>
        /// The POCO view model calls this whenever DaneRaportu is set, which keeps the enabled
        /// state of Zapisz and Drukuj in step with the data.
        /// </summary>
        protected virtual void OnDaneRaportuChanged()
        {
            this.RaiseCanExecuteChanged(vm => vm.Zapisz());
            this.RaiseCanExecuteChanged(vm => vm.Drukuj());
        }

        [Command]
        public override void InitViewModel()
        {
            int rok = ParametryST.Rok, miesiac = ParametryST.Miesiac;

            DataPrzejazduOd = new DateTime(rok, miesiac, 1);
            // DaysInMonth gives the last day (29 for month 2 of a leap year), so the range covers
            // the full month.
            DataPrzejazduDo = new DateTime(rok, miesiac, DateTime.DaysInMonth(rok, miesiac));

            UwzgledniajCele = true;
            UwzgledniajCeleRaport = UwzgledniajCele;

            this.RaisePropertyChanged(vm => vm.DaneRaportu);
        }

        [Command]
        public void Generuj()
        {
            WaitFormService.ShowWaitForm();

            List<KartaDrogowaDaneRaportu> dane;

            try
            {
                dane = _GospodarkaTransportowaDB.WczytajKartyDrogowe(DataPrzejazduOd, DataPrzejazduDo, UwzgledniajCele, GrupujCele);
            }
            catch (Exception e)
            {
                // On failure the error is reported, and the previous rows and report options are
                // kept. The finally block still closes the wait form before the method returns.
                ObsluzBlad(e);
                return;
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            DaneRaportu = dane;
            UwzgledniajCeleRaport = UwzgledniajCele;
            GrupujCeleRaport = GrupujCele;

            // The empty list is still assigned, which disables saving and printing, and the user
            // is told why.
            if (PustyRaport())
            {
                _MessageBoxService.ShowInformation("Nie odnaleziono kart drogowych spełniających podane warunki.");
            }
        }

        private bool PustyRaport()
        {
            // DaneRaportu is null until the first successful Generuj.
            if (DaneRaportu == null) return true;
            return DaneRaportu.Count == 0;
        }

        [Command]
        public void Zapisz()
        {
            _SaveFileDialogService.Filter = FileNameFilterString.Excel;
            // A cancelled dialog exports nothing.
            if (_SaveFileDialogService.ShowDialog())
            {
                _ExportListService.Export(_SaveFileDialogService.File);
            }
        }

        protected bool CanZapisz() => !PustyRaport();

        [Command]
        public void Drukuj()
        {
            if (UwzgledniajCeleRaport)
            {
                var info = new Dictionary<string, object>
                {
                    ["UwzgledniajCele"] = UwzgledniajCeleRaport,
                    ["GrupujCele"] = GrupujCeleRaport,
                    ["NazwaFirmy"] = ParametryST.NazwaFirmy,
                    ["AdresFirmy"] = ParametryST.AdresFirmy,
                    ["DataPrzejazduOd"] = DataPrzejazduOd,
                    ["DataPrzejazduDo"] = DataPrzejazduDo
                };

                _ReportService.ShowReport(DaneRaportu, info);
            }
            else
            {
                _ExportListService.ShowPrintPreview();
            }
        }

        protected bool CanDrukuj() => !PustyRaport();
    }
}
