/*
 * Loads KosztSrodkaTransportu rows for the SrodekTransportu held in Master over a month range and
 * keeps them in one bindable list. Setting Master empties the list and re-checks whether Wyswietl
 * may run. Wyswietl first gets the FK company id from _OrganizacjeDB, then passes it to _FKService
 * with the registration number and the year and month of OdDnia and DoDnia. If either step returns
 * null, its message is shown and the list is left as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Services;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KosztySrodkaTransportuViewModel:BaseViewModel,IDetailsViewModel<SrodekTransportu>
    {
        #region Properties

        [ServiceProperty]
        public virtual IFKService _FKService { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Only Year and Month of OdDnia and DoDnia reach the service, so any two days in the same
        /// month select the same range.
        /// </summary>
        public virtual DateTime OdDnia { get; set; }
        public virtual DateTime DoDnia { get; set; }

        public virtual SrodekTransportu Master { get; set; }
        public virtual BindingList<KosztSrodkaTransportu> KosztSrodkaTransportuLista { get; set; }

        #endregion Properties

        #region ctor & CreateMethod
        public KosztySrodkaTransportuViewModel()
        {
            KosztSrodkaTransportuLista = new BindingList<KosztSrodkaTransportu>();
            // Both bounds start at today's date, so the first query covers the current month only.
            OdDnia = DateTime.Now.Date;
            DoDnia = OdDnia;
        }
        public static KosztySrodkaTransportuViewModel Create()
        {
            return ViewModelSource.Create(() => new KosztySrodkaTransportuViewModel());
        }

        #endregion ctor & CreateMethod

        #region On Methods
        /// <summary>
        /// The POCO proxy calls this after Master changes. It clears the rows of the previous
        /// vehicle so they never show against the new one.
        /// </summary>
        protected void OnMasterChanged()
        {
            this.RaiseCanExecuteChanged(x => x.Wyswietl());
            KosztSrodkaTransportuLista.Clear();
        }


        #endregion On Methods

        #region Wyswietl(), CanWyswietl()
        [Command]
        public void Wyswietl()
        {
            // IsBusy is reset in finally even when a service call throws; the exception still
            // propagates.
            IsBusy = true;
            string msg;
            List<KosztSrodkaTransportu> lista;
            try
            {
                var idFirmyFK = _OrganizacjeDB.IdFirmyFK(out msg);
                if (!idFirmyFK.HasValue)
                {
                    // A missing FK id leaves lista null, and msg from IdFirmyFK becomes the error
                    // text below.
                    lista = null;
                }
                else
                {
                    lista = _FKService.WczytajKosztySrodkaTransportu(idFirmyFK.Value, Master.NumerRejestracyjny, OdDnia.Year,
                                                                 OdDnia.Month, DoDnia.Year, DoDnia.Month, out msg);
                }
            }
            finally
            {
                IsBusy = false;
            }

            if (lista == null)
            {
                _MessageBoxService.ShowMessage(msg, MessageCaption.ERROR, MessageButton.OK,
                                               MessageIcon.Error);
            }
            else
            {
                // The existing bound list is refilled rather than replaced, so controls bound to
                // it keep the same instance.
                KosztSrodkaTransportuLista.Clear();
                KosztSrodkaTransportuLista.AddRange(lista);
            }

        }

        /// <summary>
        /// CanExecute for Wyswietl: it needs a Master with a non-blank NumerRejestracyjny, because
        /// that number is sent to the service.
        /// </summary>
        protected bool CanWyswietl()
        {
            if (Master == null)
                return false;
            if (String.IsNullOrWhiteSpace(Master.NumerRejestracyjny))
                return false;
            return true;
        }
        #endregion Wyswietl(), CanWyswietl()


    }
}
