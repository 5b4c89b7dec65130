/*
 * Shows the costs booked in the FK service for one vehicle (Master) over a span of months. Setting
 * Master re-evaluates whether Wyswietl may run and clears the old rows. Wyswietl looks up the FK
 * company id, then loads costs by registration number. Only the Year and Month of OdDnia and
 * DoDnia are passed, so the day part never narrows the range. Results land in a BindingList the
 * view binds to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KosztySrodkaTransportuViewModel : BaseViewModel, IDetailsViewModel<SrodekTransportu>
    {
        [ServiceProperty]
        public virtual IFKService _FKService { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }

        public virtual DateTime OdDnia { get; set; }

        public virtual DateTime DoDnia { get; set; }

        public virtual SrodekTransportu Master { get; set; }

        public virtual BindingList<KosztSrodkaTransportu> KosztSrodkaTransportuLista { get; set; }

        public KosztySrodkaTransportuViewModel()
        {
            KosztSrodkaTransportuLista = new BindingList<KosztSrodkaTransportu>();
            // Both bounds start at today, so the first query covers only the current month.
            OdDnia = DateTime.Now.Date;
            DoDnia = OdDnia;
        }

        protected void OnMasterChanged()
        {
            // CanWyswietl depends on Master, so the command state must be re-checked whenever
            // Master changes.
            this.RaiseCanExecuteChanged(vm => vm.Wyswietl());
            // Rows of the previous vehicle must not stay visible under a new one.
            KosztSrodkaTransportuLista.Clear();
        }

        [Command]
        public void Wyswietl()
        {
            WaitFormService.ShowWaitForm();
            string komunikat;
            List<KosztSrodkaTransportu> koszty;
            try
            {
                // When no company id comes back, komunikat already holds the reason shown below.
                int? idFirmyFK = _OrganizacjeDB.IdFirmyFK(out komunikat);
                if (idFirmyFK.HasValue)
                {
                    koszty = _FKService.WczytajKosztySrodkaTransportu(idFirmyFK.Value, Master.NumerRejestracyjny,
                        OdDnia.Year, OdDnia.Month, DoDnia.Year, DoDnia.Month, out komunikat);
                }
                else
                {
                    koszty = null;
                }
            }
            finally
            {
                // The wait form is closed even when a service call throws.
                WaitFormService.CloseWaitForm();
            }

            // Null means either no company id or a failed FK read; komunikat comes from whichever
            // call ran last.
            if (koszty == null)
            {
                _MessageBoxService.ShowError(komunikat);
                return;
            }

            // The list is replaced only after a successful read, so an error leaves the previous
            // rows in place.
            KosztSrodkaTransportuLista.Clear();
            KosztSrodkaTransportuLista.AddRange(koszty);
        }

        protected bool CanWyswietl()
        {
            // A registration number is required because the FK query is keyed by it.
            return Master != null && !string.IsNullOrWhiteSpace(Master.NumerRejestracyjny);
        }
    }
}
