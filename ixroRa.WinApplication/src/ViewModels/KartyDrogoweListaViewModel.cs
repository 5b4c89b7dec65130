/*
 * Lists the trip cards of the master vehicle and links a selected card to an e-archive document,
 * the same way as the inspection list but under its own document-kind key. New cards continue the
 * odometer from the highest end reading already listed. Full card details are loaded from the
 * database before any detail view other than add is opened.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;
using DevExpress.Mvvm.POCO;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KartyDrogoweListaViewModel : DetailsViewModel<SrodekTransportu, KartaDrogowa>, IObslugaEArchiwumDok
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        private readonly EArchiwumHelperViewModel _EArchiwumHelperVM;

        public KartyDrogoweListaViewModel()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());
        }

        protected override IEnumerable<KartaDrogowa> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajKartyDrogowe(Master.IdSrodkaTransportu);
        }

        protected override KartaDrogowa CreateEntity()
        {
            // Example: with listed end readings 12500 and 13020, the new card starts and ends at
            // 13020. The Count check avoids Max on an empty list, which would throw, so the first
            // card starts at 0.
            int stanLicznika = 0;
            if (EntityList.Count > 0)
            {
                stanLicznika = EntityList.Max(d => d.StanLicznikaNaKoniec);
            }

            var result = new KartaDrogowa
            {
                IdSrodkaTransportu = Master.IdSrodkaTransportu,
                NumerKarty = string.Empty,
                DataPrzejazdu = DateTime.Now.Date,
                OpisTrasy = string.Empty,
                StanLicznikaNaPoczatek = stanLicznika,
                StanLicznikaNaKoniec = stanLicznika
            };

            return result;
        }

        protected override bool ShowDetail(KartaDrogowa entity, DetailViewMode mode)
        {
            // Cards opened for edit or view get their details read first; a card being added has
            // nothing stored yet, so the call is skipped.
            if (mode != DetailViewMode.Add)
            {
                _GospodarkaTransportowaDB.WczytajSzczegolyKartyDrogowej(entity);
            }

            return base.ShowDetail(entity, mode);
        }

        #region "E-archiwum"

        [Command]
        public void PrzegladajEArchiwum()
        {
            _EArchiwumHelperVM.PrzegladajEArchiwum(Master, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_KARTY");
        }

        protected bool CanPrzegladajEArchiwum() => SelectedEntity != null;

        void IObslugaEArchiwumDok.ZapiszDaneDok(Dok dok)
        {
            _GospodarkaTransportowaDB.Edytuj(SelectedEntity, () => { SelectedEntity.IdDokArchiwum = dok.idDok; return true; }, ObsluzBlad);
        }

        #endregion
    }
}
