/*
 * Shows the technical inspections of the master vehicle, loaded by Master.IdSrodkaTransportu, and
 * creates new ones dated today and valid until the same day one year later. An
 * EArchiwumHelperViewModel built with this object as its parent handles e-archive browsing for the
 * selected inspection under its own document-kind key. The explicit
 * IObslugaEArchiwumDok.ZapiszDaneDok stores a document's idDok on that inspection. Browsing is
 * enabled only while an inspection is selected.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class BadaniaTechniczneListaViewModel : DetailsViewModel<SrodekTransportu, BadanieTechniczne>, IObslugaEArchiwumDok
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        private readonly EArchiwumHelperViewModel _EArchiwumHelperVM;

        public BadaniaTechniczneListaViewModel()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();
            // Without this the browse command would keep the enabled state computed for the
            // previous selection.
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());
        }

        protected override IEnumerable<BadanieTechniczne> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajBadaniaTechniczne(Master.IdSrodkaTransportu);
        }

        protected override BadanieTechniczne CreateEntity()
        {
            var result = new BadanieTechniczne
            {
                IdSrodkaTransportu = Master.IdSrodkaTransportu,
                DataBadania = DateTime.Now.Date,
                WazneDoDnia = DateTime.Now.AddYears(1).Date,
                Komentarz = string.Empty
            };

            return result;
        }

        #region "E-archiwum"

        [Command]
        public void PrzegladajEArchiwum()
        {
            _EArchiwumHelperVM.PrzegladajEArchiwum(Master, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_BADANIA");
        }

        protected bool CanPrzegladajEArchiwum() => SelectedEntity != null;

        void IObslugaEArchiwumDok.ZapiszDaneDok(Dok dok)
        {
            // The id is assigned inside the callback passed to Edytuj, with ObsluzBlad as the
            // error handler; SelectedEntity must not be null when this runs.
            _GospodarkaTransportowaDB.Edytuj(SelectedEntity, () => { SelectedEntity.IdDokArchiwum = dok.idDok; return true; }, ObsluzBlad);
        }

        #endregion
    }
}
