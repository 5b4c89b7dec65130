/*
 * Lets the user pick a group of assets from a list that is either loaded from the group store or
 * restored from an earlier pick. Konfiguruj loads the groups returned for the root id, or reuses
 * the list and selection carried in the parameter. Wybierz writes the selection and a copy of the
 * list back into that shared parameter and closes the window, so a later opening can skip the
 * store. Each change of selection re-evaluates whether Wybierz may run.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using IGrupySrodkowDB = ixroRa.Common.Models.IGrupySrodkowDB;

    [POCOViewModel()]
    public class GrupySrodkowViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual IGrupySrodkowDB _GrupySrodkowDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual GrupaSrodkow GrupaSrodkow { get; set; }

        public virtual BindingList<GrupaSrodkow> GrupySrodkow { get; set; }

        public GrupySrodkowViewModel()
        {
            this.GrupySrodkow = new BindingList<GrupaSrodkow>();
        }

        /// <summary>
        /// By the DevExpress POCO convention the proxy calls this whenever GrupaSrodkow is set.
        /// That refreshes the enabled state of the Wybierz command.
        /// </summary>
        protected void OnGrupaSrodkowChanged()
        {
            this.RaiseCanExecuteChanged(vm => this.Wybierz());
        }

        [Command(false)]
        protected override void Konfiguruj()
        {
            GrupySrodkowParameter parameter = GetParameter<GrupySrodkowParameter>();
            if (parameter.GrupySrodkow == null)
            {
                // A placeholder with only the root id set is enough, because DodajPotomkow reads
                // nothing but IdGrupySr.
                DodajPotomkow(new GrupaSrodkow(){ IdGrupySr = StaleST.ID_GRUPY_SRODKOW_ROOT });
            }
            else
            {
                // The restored list holds the same objects that Wybierz stored, so the restored
                // selection is one of its items.
                this.GrupySrodkow.AddRange(parameter.GrupySrodkow);
                if (parameter.GrupaSrodkow != null)
                    this.GrupaSrodkow = parameter.GrupaSrodkow;
            }
        }

        public void DodajPotomkow(GrupaSrodkow przodek)
        {
            // A null ancestor is ignored. The wait form closes in finally, so a failing read does
            // not leave it open.
            if (przodek != null)
            {
                WaitFormService.ShowWaitForm();
                try
                {
                    // Each returned group is appended without a duplicate check, so two calls for
                    // the same ancestor add its groups twice.
                    foreach (GrupaSrodkow gs in this._GrupySrodkowDB.WczytajGrupySrodkowPotomne(przodek.IdGrupySr, false, true))
                    {
                        this.GrupySrodkow.Add(gs);
                    }
                }
                finally
                {
                    WaitFormService.CloseWaitForm();
                }
            }
        }

        public void Wybierz()
        {
            GrupySrodkowParameter parameter = GetParameter<GrupySrodkowParameter>();
            // Result answers the caller, while GrupaSrodkow, together with the list, lets
            // Konfiguruj restore this state on the next opening.
            parameter.Result = this.GrupaSrodkow;
            // A copy is stored, so later changes to the bound list do not alter what the parameter
            // holds.
            parameter.GrupySrodkow = new List<GrupaSrodkow>(this.GrupySrodkow);
            parameter.GrupaSrodkow = this.GrupaSrodkow;
            this._CurrentWindowService.Close();
        }

        public bool CanWybierz()
        {
            if (this.GrupaSrodkow == null)
                return false;
            // Groups whose ancestor is the root cannot be chosen, so only deeper groups qualify.
            if (this.GrupaSrodkow.IdGrupySrPrzodka == StaleST.ID_GRUPY_SRODKOW_ROOT)
                return false;
            return true;
        }
    }
}
