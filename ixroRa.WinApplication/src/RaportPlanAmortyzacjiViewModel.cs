/*
 * Produces the data for a report by checking the time range held by the PrzedzialCzasuVM child and
 * then calling RaportPlanAmortyzacjiDAL with values gathered from three child view models created
 * in the constructor. When not exporting, it also fills the caller's parameters dictionary with
 * header values. A wait form is shown around the data call and closed even if the call throws.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication
{
    [POCOViewModel]
    public class RaportPlanAmortyzacjiViewModel : RaportParametryViewModel
    {
        /// <summary>
        /// DevExpress POCO generates a subclass that overrides these service properties to resolve
        /// registered services, so the throwing getter body does not run on POCO-created instances.
        /// </summary>
        [ServiceProperty] public virtual IFirmyDB FirmyDB { get { throw new NotSupportedException(); } }
        [ServiceProperty] public virtual IRaportPlanAmortyzacjiDAL RaportPlanAmortyzacjiDAL { get { throw new NotSupportedException(); } }

        RodzajeAmortyzacjiWyborViewModel RodzajeAmortyzacjiWyborVM { get; }
        SrodkiTrwaleWyborViewModel SrodkiTrwaleWyborVM { get; }
        PrzedzialCzasuViewModel PrzedzialCzasuVM { get; }

        public virtual int Porzadek { get; set; }
        public virtual int IloscZnakow { get; set; }

        public RaportPlanAmortyzacjiViewModel()
        {
            RodzajeAmortyzacjiWyborVM = CreateChildViewModel<RodzajeAmortyzacjiWyborViewModel>();
            SrodkiTrwaleWyborVM = CreateChildViewModel<SrodkiTrwaleWyborViewModel>();
            PrzedzialCzasuVM = CreateChildViewModel<PrzedzialCzasuViewModel>();
            // Defaults to 1, but this value only reaches the DAL when Porzadek is nonzero.
            IloscZnakow = 1;
        }

        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            // On an invalid range the warning is shown and null is returned before the wait form
            // opens, so there is nothing to close.
            if (!PrzedzialCzasuVM.PoprawnyPrzedzialCzasu(out string uwagi))
            {
                _MessageBoxService.ShowWarning(uwagi);
                return null;
            }

            WaitFormService.ShowWaitForm();
            try
            {
                if (!export)
                {
                    parameters["PlanAmort"] = true;
                    parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
                    parameters["AdresFirmy"] = ParametryST.AdresFirmy;
                    parameters["Porzadek"] = Porzadek;
                    parameters["RokOd"] = PrzedzialCzasuVM.RokOd;
                    parameters["MiesiacOd"] = PrzedzialCzasuVM.MiesiacOd;
                    parameters["RokDo"] = PrzedzialCzasuVM.RokDo;
                    parameters["MiesiacDo"] = PrzedzialCzasuVM.MiesiacDo;
                    parameters["RodzajAmort"] = RodzajeAmortyzacjiWyborVM.RodzajAmortyzacji.Nazwa;
                    parameters["NaliczAmort"] = FirmyDB.OstatnieNaliczenieAmortyzacji();
                    // Sends the number of selected items, or 0 when WybraneST is null.
                    parameters["WybraneST"] = SrodkiTrwaleWyborVM.WybraneST?.Count ?? 0;
                }

                // For example, Porzadek 0 sends 0 whatever IloscZnakow holds, while Porzadek 1
                // with IloscZnakow 3 sends 3.
                return RaportPlanAmortyzacjiDAL.RaportPlanAmortyzacjiLista(RodzajeAmortyzacjiWyborVM.RodzajAmortyzacji.Id_Rodzaju_Amort, PrzedzialCzasuVM.RokOd, PrzedzialCzasuVM.MiesiacOd, PrzedzialCzasuVM.RokDo, PrzedzialCzasuVM.MiesiacDo, SrodkiTrwaleWyborVM.WybraneST, export, Porzadek == 0 ? 0 : IloscZnakow);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
