/*
 * Manages transport vehicles, each one bound to a fixed asset whose id it reuses, and hosts their
 * detail tabs. The list adds a vehicle by inventory number after checking both the loaded list and
 * the database for duplicates. It refuses deletion while dependent records exist, and it links
 * archive documents through an EArchiwumHelperViewModel. Each selection change calls
 * RefreshActiveVM on a hosting SrodkiTransportuViewModel, which pushes the selection into the
 * active tab: by id for the descriptions tab, and through Master for the others. The detail view
 * model trims the remarks before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SrodkiTransportuListaViewModel : ListViewModel<SrodekTransportu>, IObslugaEArchiwumDok
    {
        /// <summary>
        /// Created in the constructor with this list as its parent; the archive command delegates
        /// to it.
        /// </summary>
        private readonly EArchiwumHelperViewModel _EArchiwumHelperVM;

        #region Serwisy

        [ServiceProperty]
        public virtual Framework.Services.IInputBoxService _InputBoxService { get { throw new NotSupportedException(); } } // injected by IoC

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } } // injected by IoC

        [ServiceProperty]
        public virtual ixroRa.Common.Models.ISrodkiTrwaleDB _SrodkiTrwaleDB { get { throw new NotSupportedException(); } } // injected by IoC

        #endregion Serwisy

        public SrodkiTransportuListaViewModel() : base()
        {
            _EArchiwumHelperVM = EArchiwumHelperViewModel.Create().SetParentViewModel(this);
        }

        protected override void OnSelectedEntityChanged()
        {
            base.OnSelectedEntityChanged();

            // Informacja do operacji archiwizacji, czy trzeba włączyć podgląd dokumentu
            this.RaiseCanExecuteChanged(vm => vm.PrzegladajEArchiwum());

            // Only a list hosted by SrodkiTransportuViewModel drives detail tabs. As a standalone
            // list, this step is skipped.
            if (((ISupportParentViewModel)this).ParentViewModel is SrodkiTransportuViewModel viewModel)
                viewModel.RefreshActiveVM();
        }

        #region ListViewModel<SrodekTransportu> implementation

        protected override IEnumerable<SrodekTransportu> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajSrodkiTransportu();
        }

        protected override SrodekTransportu CreateEntity()
        {
            return new SrodekTransportu();
        }

        #endregion ListViewModel<SrodekTransportu> implementation

        #region IObslugaEArchiwumDok implementation

        /// <summary>
        /// Stores the archive document id on the selected vehicle through Edytuj. The lambda
        /// applies the change, and ObsluzBlad handles any error.
        /// </summary>
        void IObslugaEArchiwumDok.ZapiszDaneDok(Dok dok)
        {
            _GospodarkaTransportowaDB.Edytuj(SelectedEntity, () =>
                {
                    SelectedEntity.IdDokArchiwum = dok.idDok;

                    return true;
                }, ObsluzBlad);
        }

        #endregion IObslugaEArchiwumDok implementation

        [Command]
        public override void Dodaj()
        {
            string numerSt = string.Empty;

            // Proceeds only when the input box returns true. The entered text is written back into
            // numerSt through ref.
            if (_InputBoxService.GetText("Numer inwentarzowy:", ref numerSt, 1, 20))
            {
                // A null result means no fixed asset has that inventory number, so the user is
                // warned and nothing is added.
                SrodekTrwaly srodekTrwaly = _SrodkiTrwaleDB.WczytajSzczegolySrodka(numerSt);

                if (srodekTrwaly == null)
                {
                    _MessageBoxService.ShowWarning($"Nie odnaleziono ST o numerze inwentarzowym {numerSt}.");

                    return;
                }

                // A vehicle uses its asset's IdSrodka as its own id. An asset that is already
                // listed is therefore just selected, with no message.
                SrodekTransportu srodekTransportu = EntityList.FirstOrDefault(s => s.IdSrodkaTransportu == srodekTrwaly.IdSrodka);

                if (srodekTransportu != null)
                {
                    SelectedEntity = srodekTransportu;

                    return;
                }

                // Catches vehicles that exist in the database but are not in the loaded list.
                if (_GospodarkaTransportowaDB.IstniejeSrodekTransportu(srodekTrwaly.IdSrodka))
                {
                    _MessageBoxService.ShowInformation($"Środek transportu o numerze inwentarzowym {numerSt} jest już dodany.");

                    return;
                }

                // The new vehicle takes the asset's id, the current user and the current local
                // time. IdUzytkownika.Value throws InvalidOperationException if the user id is
                // null.
                srodekTransportu = CreateEntity();

                srodekTransportu.IdSrodkaTransportu = srodekTrwaly.IdSrodka;
                srodekTransportu.IdUtworzyl = ParametryST.IdUzytkownika.Value;
                srodekTransportu.DataUtworzenia = DateTime.Now;

                if (_GospodarkaTransportowaDB.Dodaj(srodekTransportu, null, ObsluzBlad))
                {
                    // Single throws if the reload returns no row, or more than one row, for that
                    // id.
                    srodekTransportu = _GospodarkaTransportowaDB.WczytajSrodkiTransportu(srodekTransportu.IdSrodkaTransportu).Single(); // Po poprawnym dodaniu należy znów wczytać obiekt z bazy w celu pobrania jego id

                    // The reloaded object, not the local one, goes into the list and becomes the
                    // selection.
                    EntityList.Add(srodekTransportu);
                    SelectedEntity = srodekTransportu;
                }
            }
        }

        [Command]
        public override void Usun()
        {
            // The base delete runs only when no dependent records block it; otherwise the reason
            // is shown as a warning.
            if (MoznaUsunacSrodekTransportu(out string blad))
            {
                base.Usun();
            }
            else
            {
                _MessageBoxService.ShowWarning(blad);
            }
        }

        /// <summary>
        /// Checks five kinds of dependent records in a fixed order and reports only the first one
        /// found, so a vehicle with both drivers and a policy gets the drivers message. Each check
        /// queries the database, and SelectedEntity must not be null. When none is found, the
        /// message is empty and the result is true.
        /// </summary>
        private bool MoznaUsunacSrodekTransportu(out string blad)
        {
            if (_GospodarkaTransportowaDB.IstniejePrzydzialKierowcy(SelectedEntity.IdSrodkaTransportu))
            {
                blad = "Do środka transportu są przypisani kierowcy.";

                return false;
            }

            if (_GospodarkaTransportowaDB.IstniejeElementPolisy(SelectedEntity.IdSrodkaTransportu))
            {
                blad = "Środek transportu jest przypisany do polisy.";

                return false;
            }

            if (_GospodarkaTransportowaDB.IstniejeBadanieTechniczne(SelectedEntity.IdSrodkaTransportu))
            {
                blad = "Do środka transportu są przypisane badania techniczne.";

                return false;
            }

            if (_GospodarkaTransportowaDB.IstniejeKartaDrogowa(SelectedEntity.IdSrodkaTransportu))
            {
                blad = "Do środka transportu są przypisane karty drogowe.";

                return false;
            }

            if (_GospodarkaTransportowaDB.IstniejeRejestrSzkod(SelectedEntity.IdSrodkaTransportu))
            {
                blad = "Do środka transportu jest przypisany rejestr szkód.";

                return false;
            }

            blad = string.Empty;

            return true;
        }

        #region e-Archiwum

        /// <summary>
        /// Wywołuje e-Archiwum pokazujące dokument dołączony do zaznaczonego środka transportu.
        /// </summary>
        [Command]
        public void PrzegladajEArchiwum()
        {
            // Passes the selected vehicle in both positions, together with a fixed key string.
            _EArchiwumHelperVM.PrzegladajEArchiwum(SelectedEntity, SelectedEntity, "E_ARCHIWUM_ID_RODZAJU_DOK_SRODKA");
        }

        /// <summary>
        /// By the POCO naming convention, this method is the CanExecute of PrzegladajEArchiwum, and
        /// OnSelectedEntityChanged re-queries it.
        /// </summary>
        protected bool CanPrzegladajEArchiwum()
        {
            return SelectedEntity != null;
        }

        #endregion e-Archiwum

    } // SrodkiTransportuListaViewModel class

    #region SrodkiTransportuSzczegolyViewModel class

    [POCOViewModel]
    public class SrodkiTransportuSzczegolyViewModel : DetailViewModel<SrodekTransportu>
    {
        /// <summary>
        /// Bound copy of the remarks: filled in Konfiguruj, and written back to _Entity only on
        /// save.
        /// </summary>
        public virtual string Uwagi { get; set; }

        #region DetailViewModel<SrodekTransportu> members

        protected override void Konfiguruj()
        {
            Uwagi = _Entity.Uwagi;
        }

        [Command]
        public override void Zapisz()
        {
            // Trims surrounding whitespace, so "  abc " becomes "abc" and a blank entry becomes an
            // empty string; null stays null.
            Uwagi = Uwagi?.Trim();

            _Entity.Uwagi = Uwagi;

            base.Zapisz();
        }

        #endregion DetailViewModel<SrodekTransportu> members
    } // SrodkiTransportuSzczegolyViewModel class

    #endregion SrodkiTransportuSzczegolyViewModel class

    /// <summary>
    /// Holds the vehicle list and its detail tabs. _ActiveVM names the tab that RefreshActiveVM
    /// refreshes when the selection changes.
    /// </summary>
    [POCOViewModel]
    public class SrodkiTransportuViewModel : BaseViewModel
    {
        #region Variables

        public SrodkiTransportuListaViewModel SrodkiVM { get; }

        public SrodkiTrwaleOpisyViewModel OpisyVM { get; }
        public KierowcyListaViewModel KierowcyVM { get; }
        public KosztySrodkaTransportuViewModel KosztyVM { get; }
        public PolisySrodkaTransportuViewModel PolisyVM { get; }
        public BadaniaTechniczneListaViewModel BadaniaVM { get; }
        public KartyDrogoweListaViewModel KartyDrogoweVM { get; }
        public RejestrSzkodListaViewModel RejestrSzkodVM { get; }

        /// <summary>
        /// Apart from its initial value, set only by ActiveVMChanged.
        /// </summary>
        private BaseViewModel _ActiveVM;

        #endregion Variables

        #region Konstruktor

        public SrodkiTransportuViewModel() : base()
        {
            SrodkiVM = CreateChildViewModel<SrodkiTransportuListaViewModel>();

            OpisyVM = CreateChildViewModel<SrodkiTrwaleOpisyViewModel>();
            KierowcyVM = CreateChildViewModel<KierowcyListaViewModel>();
            KosztyVM = CreateChildViewModel<KosztySrodkaTransportuViewModel>();
            PolisyVM = CreateChildViewModel<PolisySrodkaTransportuViewModel>();
            BadaniaVM = CreateChildViewModel<BadaniaTechniczneListaViewModel>();
            KartyDrogoweVM = CreateChildViewModel<KartyDrogoweListaViewModel>();
            RejestrSzkodVM = CreateChildViewModel<RejestrSzkodListaViewModel>();

            // The descriptions tab counts as active until ActiveVMChanged reports another one.
            _ActiveVM = OpisyVM;
        }

        [Command]
        public override void InitViewModel()
        {
            // Lista środków transportu ładuje się z wyłączoną możliwością zaznaczania.
            SrodkiVM.Parameter = new ListViewParameter<SrodekTransportu> { EnableSelection = false };
            // Loads the list. Each later selection change then refreshes the active tab through
            // OnSelectedEntityChanged.
            SrodkiVM.Refresh();
        }

        #endregion Konstruktor

        #region Metody

        /// <summary>
        /// The descriptions tab is refreshed by vehicle id. Every other tab must implement
        /// IDetailsViewModel&lt;SrodekTransportu&gt;, or the cast throws InvalidCastException. With
        /// no selection, the tabs receive a null id or a null Master.
        /// </summary>
        private void RefreshDetailsVM(BaseViewModel vm)
        {
            if (vm == OpisyVM)
            {
                Guid? idSrodka = SrodkiVM.SelectedEntity?.IdSrodkaTransportu;

                OpisyVM.Wyswietl(idSrodka);
            }
            else
                ((IDetailsViewModel<Models.SrodekTransportu>)vm).Master = SrodkiVM.SelectedEntity;
        }

        [Command(false)]
        public void RefreshActiveVM()
        {
            RefreshDetailsVM(_ActiveVM);
        }

        /// <summary>
        /// Refreshes the tab being switched to while a wait form is shown, and finally closes the
        /// form even if the refresh throws. _ActiveVM changes only later, in ActiveVMChanged.
        /// </summary>
        [Command]
        public void ActiveVMChanging(BaseViewModel vm)
        {
            WaitFormService.ShowWaitForm();

            try
            {
                RefreshDetailsVM(vm);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }

        [Command]
        public void ActiveVMChanged(BaseViewModel vm)
        {
            // Records the new tab so that later selection changes refresh it.
            _ActiveVM = vm;
        }

        #endregion Metody
    } // SrodkiTransportuViewModel class
}
