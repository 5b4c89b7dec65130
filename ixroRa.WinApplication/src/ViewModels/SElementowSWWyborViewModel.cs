/*
 * A picker for an SElementSW that can load one element by id. Choosing or removing the pick is
 * allowed only in Insert or Edit mode.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class SElementowSWWyborViewModel : PickViewModel<SElementSW>
    {
        [ServiceProperty()]
        public virtual ISElementowSWDB _SElementowSWDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        protected override bool CanSelectEntity()
        {
            return this.Mode == DetailViewMode.Insert || this.Mode == DetailViewMode.Edit;
        }

        protected override bool CanDeleteEntity()
        {
            return this.Mode == DetailViewMode.Insert || this.Mode == DetailViewMode.Edit;
        }

        public void WczytajSElementSW(int idSElementuSW)
        {
            // A null result throws ApplicationException, but only after Selected has already been
            // set to null, so the earlier pick is lost either way.
            base.Selected = this._SElementowSWDB.WczytajSElementSW(idSElementuSW);
            if (base.Selected == null)
                throw new ApplicationException("Odczyt elementu nie powiódł się.");
        }
    }
}
