/*
 * Damage register for one vehicle (Master). Rows are loaded by the vehicle id, and a new entry is
 * built from the vehicle itself. Entries can be linked to the e-archive under the damage document
 * kind. ZapiszDaneDok stores the chosen archive document id on the selected entry.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RejestrSzkodListaViewModel : DetailsViewModel<SrodekTransportu, RejestrSzkod>, IObslugaEArchiwumDok
    {
        private readonly EArchiwumHelperViewModel _EArchiwumHelperVM;

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public RejestrSzkodListaViewModel()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();
            // The archive command needs a selected entry, so its state follows the selection.
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());
        }

        protected override IEnumerable<RejestrSzkod> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajRejestrSzkod(Master.IdSrodkaTransportu);
        }

        protected override RejestrSzkod CreateEntity()
        {
            // The new entry takes its vehicle data from Master through its constructor.
            return new RejestrSzkod(Master);
        }

        [Command]
        public void PrzegladajEArchiwum()
        {
            // The kind key differs from the policy screens, so damage documents are filed
            // separately.
            _EArchiwumHelperVM.PrzegladajEArchiwum(Master, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_SZKODY");
        }

        protected bool CanPrzegladajEArchiwum()
        {
            return SelectedEntity != null;
        }

        void IObslugaEArchiwumDok.ZapiszDaneDok(Dok dok)
        {
            // The lambda only sets IdDokArchiwum and returns true; Edytuj saves it, and ObsluzBlad
            // receives any error.
            _GospodarkaTransportowaDB.Edytuj(SelectedEntity, () =>
            {
                SelectedEntity.IdDokArchiwum = dok.idDok;
                return true;
            }, ObsluzBlad);
        }
    }
}
