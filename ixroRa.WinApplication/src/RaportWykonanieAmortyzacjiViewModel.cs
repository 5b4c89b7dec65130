/*
 * Builds a depreciation-execution report from user choices made in three child selector view
 * models (depreciation type, fixed assets, time range) plus ordering and character-count options.
 * UtworzRaport validates the time range, shows a wait form, fills the display parameters unless
 * exporting, and returns the list from the data layer.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;

namespace ixroRa.WinApplication
{
    [POCOViewModel]
    public class RaportWykonanieAmortyzacjiViewModel : RaportParametryViewModel
    {
        /// <summary>
        /// The POCO-generated subclass supplies this service, so the getter body here only throws
        /// if called on the plain class.
        /// </summary>
        [ServiceProperty]
        public virtual IFirmyDB FirmyDB { get { throw new System.NotSupportedException(); } }
        [ServiceProperty]
        public virtual IRaportWykonanieAmortyzacjiDAL RaportWykonanieAmortyzacjiDAL { get { throw new System.NotSupportedException(); } }

        private RodzajeAmortyzacjiWyborViewModel RodzajeAmortyzacjiWyborVM { get; }
        private SrodkiTrwaleWyborViewModel SrodkiTrwaleWyborVM { get; }
        private PrzedzialCzasuViewModel PrzedzialCzasuVM { get; }
        public virtual bool UwzgledniajStAmortUmorz { get; set; }
        public virtual int Porzadek { get; set; }
        public virtual int IloscZnakow { get; set; }

        public RaportWykonanieAmortyzacjiViewModel() : base()
        {
            RodzajeAmortyzacjiWyborVM = CreateChildViewModel<RodzajeAmortyzacjiWyborViewModel>();
            SrodkiTrwaleWyborVM = CreateChildViewModel<SrodkiTrwaleWyborViewModel>();
            PrzedzialCzasuVM = CreateChildViewModel<PrzedzialCzasuViewModel>();

            // Porzadek keeps its default of 0.
            UwzgledniajStAmortUmorz = true;
            IloscZnakow = 1;
        }

        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            // On an invalid range, the warning is shown and null is returned before any wait form
            // opens.
            if (!PrzedzialCzasuVM.PoprawnyPrzedzialCzasu(out string komunikat))
            {
                this._MessageBoxService.ShowWarning(komunikat);
                return null;
            }

            WaitFormService.ShowWaitForm();
            try
            {
                // Export runs skip the display parameters and return only the data list.
                if (!export)
                {
                    parameters["PlanAmort"] = false;
                    parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
                    parameters["AdresFirmy"] = ParametryST.AdresFirmy;
                    parameters["Porzadek"] = Porzadek;
                    parameters["RokOd"] = PrzedzialCzasuVM.RokOd;
                    parameters["MiesiacOd"] = PrzedzialCzasuVM.MiesiacOd;
                    parameters["RokDo"] = PrzedzialCzasuVM.RokDo;
                    parameters["MiesiacDo"] = PrzedzialCzasuVM.MiesiacDo;
                    parameters["RodzajAmort"] = RodzajeAmortyzacjiWyborVM.RodzajAmortyzacji.Nazwa;
                    parameters["NaliczAmort"] = FirmyDB.OstatnieNaliczenieAmortyzacji();
                    // A null selection is reported as 0 selected assets.
                    parameters["WybraneST"] = SrodkiTrwaleWyborVM.WybraneST?.Count ?? 0;
                }
                // IloscZnakow is passed only when Porzadek is nonzero. For example, with Porzadek
                // 0 and IloscZnakow 3, the query receives 0.
                return RaportWykonanieAmortyzacjiDAL.RaportWykonanieAmortyzacjiLista(RodzajeAmortyzacjiWyborVM.RodzajAmortyzacji.Id_Rodzaju_Amort, PrzedzialCzasuVM.RokOd, PrzedzialCzasuVM.MiesiacOd, PrzedzialCzasuVM.RokDo, PrzedzialCzasuVM.MiesiacDo, SrodkiTrwaleWyborVM.WybraneST, UwzgledniajStAmortUmorz, Porzadek == 0 ? 0 : IloscZnakow);
            }
            finally
            {
                // Runs even when the query throws, so the wait form never stays open.
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
