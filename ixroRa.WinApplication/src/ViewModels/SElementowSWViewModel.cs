/*
 * View models for the SElementSW dictionary, in which an element may name a parent through
 * IdSElementuSWPrzodka. A host passes its list parameter to a child list and turns modifications
 * off when the list is used for selection. The list loads the whole dictionary and can reselect a
 * given element. The detail view edits an element and takes its parent from a child picker.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class SElementowSWViewModel : BaseViewModel
    {
        #region ChildViewModels

        private SElementowSWListaViewModel SElementowSWListaVM { get; }

        #endregion

        public SElementowSWViewModel()
        {
            this.SElementowSWListaVM = this.CreateChildViewModel<SElementowSWListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            // Without a passed parameter, the list defaults to browsing rather than selection.
            var pa = base.GetParameter<ListViewParameter<SElementSW>>(parameterCOM => new ListViewParameter<SElementSW>() { EnableSelection = false });
            // Modifications are the inverse of selection: the default parameter, with
            // EnableSelection false, gives EnableModifications true.
            pa.EnableModifications =! pa.EnableSelection;
            this.SElementowSWListaVM.Parameter = pa;
        }
    }

    [POCOViewModel()]
    public class SElementowSWSzczegolyViewModel : DetailViewModel<SElementSW>
    {
        #region ChildViewModels

        private SElementowSWWyborViewModel SElementowSWWyborVM { get; }

        #endregion ChildViewModels

        public SElementowSWSzczegolyViewModel()
        {
            this.SElementowSWWyborVM = this.CreateChildViewModel<SElementowSWWyborViewModel>();
        }

        protected override void Konfiguruj()
        {
            // The picker is filled with the current parent only when the element has one;
            // otherwise it starts empty.
            if (this._Entity.IdSElementuSWPrzodka.HasValue)
            {
                this.SElementowSWWyborVM.WczytajSElementSW(this._Entity.IdSElementuSWPrzodka.Value);
            }
        }

        [Command()]
        public override void Zapisz()
        {
            // Nazwa and NazwaPelna must be non-null here, as Trim is called on both.
            this._Entity.Nazwa = this._Entity.Nazwa.Trim();
            this._Entity.NazwaPelna = this._Entity.NazwaPelna.Trim();
            // The parent is taken from the picker for new and edited elements, as the picker allows
            // picking and clearing in both modes.
            if (this.Mode == DetailViewMode.New || this.Mode == DetailViewMode.Edit)
            {
                this._Entity.IdSElementuSWPrzodka = this.SElementowSWWyborVM.Selected?.IdSElementuSW;
            }

            base.Zapisz();
        }
    }

    [POCOViewModel()]
    public class SElementowSWListaViewModel : ListViewModel<SElementSW>
    {
        [ServiceProperty()]
        public virtual ISElementowSWDB _SElementowSWDB { get { throw new NotSupportedException(); } }

        protected override IEnumerable<SElementSW> GetEntities()
        {
            return this._SElementowSWDB.WczytajSlownikElementow();
        }

        protected override SElementSW CreateEntity()
        {
            // The new element gets the current firm id and the currently selected row, which may
            // be null.
            return new SElementSW(this.ParametryST.IdFirmy, this.SelectedEntity);
        }

        protected override void Konfiguruj()
        {
            var parameter = this.GetParameter<ListViewParameter<SElementSW>>();

            if (parameter.SelectedEntity == null)
            {
                this.Refresh();
            }
            else
            {
                // The row to reselect is matched by IdSElementuSW, not by reference.
                this.Refresh(se => se.IdSElementuSW == parameter.SelectedEntity.IdSElementuSW);
            }
        }
    }
}
