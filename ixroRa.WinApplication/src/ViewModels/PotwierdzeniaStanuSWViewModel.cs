/*
 * Lists PotwierdzenieStanuSW records and lets the user browse, edit, add and delete them, and pick
 * one when the list is opened for selection. InitViewModel reads an optional ListViewParameter for
 * EnableSelection and loads the records returned by _StanKartotekiSWDB into Potwierdzenia. Browse,
 * edit and add all go through Szczegoly, which opens a detail window with a new database context
 * holding the entity and returns that window's Result flag. The list changes only when that flag
 * is true. Changing Potwierdzenie re-checks the four commands that need a current item.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class PotwierdzeniaStanuSWViewModel : BaseViewModel
    {
        #region Service Properties

        [ServiceProperty]
        public virtual IStanKartotekiSWDB _StanKartotekiSWDB { get { throw new NotSupportedException(); } }

        #endregion Service Properties

        #region Public Properties

        /// <summary>
        /// Set once in InitViewModel from the caller's parameter. CanWybierz needs it true.
        /// </summary>
        public virtual bool EnableSelection { get; set; }

        public virtual PotwierdzenieStanuSW Potwierdzenie { get; set; }
        public virtual BindingList<PotwierdzenieStanuSW> Potwierdzenia { get; set; }

        #endregion Public Properties

        #region ctor

        public PotwierdzeniaStanuSWViewModel()
        {
            Potwierdzenia = new BindingList<PotwierdzenieStanuSW>();
        }

        #endregion ctor

        #region On Methods

        /// <summary>
        /// Dodaj needs no current item and has no CanExecute, so it is not refreshed here.
        /// </summary>
        protected void OnPotwierdzenieChanged()
        {
            this.RaiseCanExecuteChanged(x => x.Przegladaj());
            this.RaiseCanExecuteChanged(x => x.Edytuj());
            this.RaiseCanExecuteChanged(x => x.Usun());
            this.RaiseCanExecuteChanged(x => x.Wybierz());
        }

        #endregion On Methods

        [Command]
        public override void InitViewModel()
        {
            var param = this.GetParameter<ListViewParameter<PotwierdzenieStanuSW>>(p => null);
            // With no ListViewParameter, param is null and the null-conditional chain makes
            // EnableSelection false.
            EnableSelection = param?.EnableSelection ?? false;

            IsBusy = true;
            try
            {
                var lista = _StanKartotekiSWDB.WczytajPotwierdzeniaStanuSW();
                // Rows are appended to the existing bound list, so bound controls keep the same
                // instance.
                Potwierdzenia.AddRange(lista);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #region private methods

        /// <summary>
        /// Opens the detail window for one entity and reports whether it ended with Result true.
        /// Result starts false, so closing the window without setting it counts as no change.
        /// </summary>
        private bool Szczegoly(PotwierdzenieStanuSW potwierdzenie, DetailViewMode mode)
        {
            var param = new DetailViewParameter<PotwierdzenieStanuSW>() { Result = false, Mode = mode, Entity = potwierdzenie };
            // The detail view model saves through the context it is given, as ListViewModel.ShowDetail hands it on.
            using (var context = this.GetService<ixroRa.Common.Utils.DB.IDatabaseContextFactory>("DbContextFactory:PotwierdzenieStanuSW").CreateDbContext())
            {
                // Insert registers the entity as new and Edit attaches it as existing; in Browse
                // mode the context does not track it.
                if (mode == DetailViewMode.Insert) context.Set<PotwierdzenieStanuSW>().Add(potwierdzenie);
                else if (mode == DetailViewMode.Edit) context.Set<PotwierdzenieStanuSW>().Attach(potwierdzenie);
                param.Context = context;
                WindowService.Show("Form_PotwierdzeniaStanuSWSzczegoly", parameter: param, parentViewModel: this);
                // The context is taken off the parameter before the using block disposes it, so
                // the parameter keeps no disposed context.
                param.Context = null;
            }
            return param.Result;
        }

        #endregion private methods

        #region Przegladaj(), CanPrzegladaj()

        [Command]
        public void Przegladaj()
        {
            Szczegoly(Potwierdzenie, DetailViewMode.Browse);
        }

        protected bool CanPrzegladaj()
        {
            return Potwierdzenie != null;
        }

        #endregion Przegladaj(), CanPrzegladaj()

        #region Edytuj(), CanEdytuj()

        [Command]
        public void Edytuj()
        {
            if (Szczegoly(Potwierdzenie, DetailViewMode.Edit))
            {
               // ResetItem raises ListChanged for this index, so bound grids redraw the edited
               // row.
               Potwierdzenia.ResetItem(Potwierdzenia.IndexOf(Potwierdzenie));
            }
        }

        protected bool CanEdytuj()
        {
            return Potwierdzenie != null;
        }

        #endregion Edytuj(), CanEdytuj()

        #region Dodaj()

        [Command]
        public void Dodaj()
        {
            // A new record starts with id 0, the company from ParametryST.IdFirmy, an empty name
            // and Aktywne true. It joins the list only if the detail window returns true.
            var newPotwierdzenie = new PotwierdzenieStanuSW()
            {
                  
                IdPotwierdzeniaStanuSW = 0,
                  IdFirmy = ParametryST.IdFirmy,
                  Nazwa = string.Empty,
                  Aktywne = true
            };
            if (Szczegoly(newPotwierdzenie, DetailViewMode.Insert))
            {
                Potwierdzenia.Add(newPotwierdzenie);
                // Selecting the new row runs OnPotwierdzenieChanged, which enables the commands
                // that need a current item.
                Potwierdzenie = newPotwierdzenie;
            }
        }

        #endregion Dodaj()

       
        #region Usun(), CanUsun()

        [Command]
        public void Usun()
        {
            // Cancel is the default answer, so only an explicit OK deletes.
            if (_MessageBoxService.ShowMessage("Czy chcesz usunąć pozycję ?", MessageCaption.QUESTION, MessageButton.OKCancel, MessageIcon.Question, MessageResult.Cancel) == MessageResult.OK)
            {
                IsBusy = true;
                try
                {
                    // The row is removed locally only when the database delete did not throw.
                    _StanKartotekiSWDB.Usun(Potwierdzenie);
                    Potwierdzenia.Remove(Potwierdzenie);
                }
                finally
                {
                    IsBusy = false;
                }
            }
        }

        protected bool CanUsun()
        {
            return Potwierdzenie != null;
        }

        #endregion Usun(), CanUsun()

        #region Wybierz(), CanWybierz()

        [Command]
        public void Wybierz()
        {
            // This call has no null fallback. CanWybierz requires EnableSelection, which is true
            // only when InitViewModel found this parameter.
            var param = this.GetParameter<ListViewParameter<PotwierdzenieStanuSW>>();
            param.Result = Potwierdzenie;
            // Result and SelectedEntity both receive the chosen item before the window closes.
            param.SelectedEntity = Potwierdzenie;
            _CurrentWindowService.Close();
        }

        protected bool CanWybierz()
        {
            return EnableSelection && Potwierdzenie != null;
        }
        #endregion Wybierz(), CanWybierz()

    }
}
