/*
 * Lists every insurance policy, creates new ones with default values and links a policy to a
 * document in the e-archive. The archive helper is given this view model as its parent.
 * ZapiszDaneDok is the IObslugaEArchiwumDok hook that stores an archive document id on the
 * selected policy.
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
    public class PolisyListaViewModel : ListViewModel<Polisa>, IObslugaEArchiwumDok
    {
        private EArchiwumHelperViewModel _EArchiwumHelperVM;

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public PolisyListaViewModel()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();
            // PrzegladajEArchiwum needs a selected policy, so its availability follows the
            // selection.
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());
        }

        public override Polisa Locate(Polisa entity)
        {
            // Rows are matched by IdPolisy, so the same policy is found among freshly reloaded
            // objects.
            return base.Locate(p => p.IdPolisy == entity.IdPolisy);
        }

        protected override IEnumerable<Polisa> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajPolisy();
        }

        protected override Polisa CreateEntity()
        {
            // Default term is one year: a policy created on 15 March runs to 15 March of the next
            // year; on 29 February AddYears gives 28 February.
            return new Polisa
            {
                IdFirmy = ParametryST.IdFirmy,
                Numer = string.Empty,
                OdDnia = DateTime.Now.Date,
                DoDnia = DateTime.Now.AddYears(1).Date,
                Skladka = 0m
            };
        }

        [Command]
        public void PrzegladajEArchiwum()
        {
            // Policies in this list are not tied to a vehicle, so no master is passed.
            _EArchiwumHelperVM.PrzegladajEArchiwum(null, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_POLISY");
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
