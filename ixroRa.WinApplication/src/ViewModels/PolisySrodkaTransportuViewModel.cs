/*
 * Manages the policy elements that link one vehicle (Master) to insurance policies. Rows are
 * loaded by the vehicle id. Dodaj lets the user pick an existing policy from the policy form
 * rather than editing a blank entity. The e-archive helper works as in the other lists, but it
 * receives the vehicle as master. ZapiszDaneDok writes the chosen document id onto the selected
 * element.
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
    public class PolisySrodkaTransportuViewModel : DetailsViewModel<SrodekTransportu, ElementPolisy>, IObslugaEArchiwumDok
    {
        private readonly EArchiwumHelperViewModel _EArchiwumHelperVM;

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public PolisySrodkaTransportuViewModel()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());
        }

        protected override IEnumerable<ElementPolisy> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajElementyPolis(Master.IdSrodkaTransportu);
        }

        protected override ElementPolisy CreateEntity()
        {
            // IdUzytkownika.Value throws if no user id is set, so adding requires a signed-in
            // user.
            return new ElementPolisy
            {
                IdSrodkaTransportu = Master.IdSrodkaTransportu,
                IdUtworzyl = ParametryST.IdUzytkownika.Value,
                DataUtworzenia = DateTime.Now
            };
        }

        [Command]
        public override void Dodaj()
        {
            var parametr = new ListViewParameter<Polisa> { EnableSelection = true };
            // The policy form opens in selection mode; its choice comes back through
            // parametr.Result.
            WindowService.Show("Form_Polisy", null, parametr, this);

            Polisa polisa = parametr.Result;
            // A null Result means nothing was picked, so nothing is added.
            if (polisa != null)
            {
                ElementPolisy element = CreateEntity();
                element.IdPolisy = polisa.IdPolisy;
                // The row joins the list only after the database insert succeeds; on failure
                // ObsluzBlad handles the error and the list is unchanged.
                if (_GospodarkaTransportowaDB.Dodaj(element, null, ObsluzBlad))
                {
                    // The navigation property is filled from the picked object, so the grid can
                    // show policy details without reloading.
                    element.Polisa = polisa;
                    EntityList.Add(element);
                    SelectedEntity = element;
                }
            }
        }

        [Command]
        public void PrzegladajEArchiwum()
        {
            // Unlike the plain policy list, the vehicle is passed as master for the archive
            // lookup.
            _EArchiwumHelperVM.PrzegladajEArchiwum(Master, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_POLISY");
        }

        protected bool CanPrzegladajEArchiwum()
        {
            return SelectedEntity != null;
        }

        void IObslugaEArchiwumDok.ZapiszDaneDok(Dok dok)
        {
            _GospodarkaTransportowaDB.Edytuj(SelectedEntity, () =>
            {
                SelectedEntity.IdDokArchiwum = dok.idDok;
                return true;
            }, ObsluzBlad);
        }
    }
}
