/*
 * Builds two forms for managing transport vehicles. Form_SrodkiTransportu first checks the
 * installed file version, then registers its services on mvvmContext, each built from Sesja. It
 * binds a vehicle list and seven tab pages to child view models of SrodkiTransportuViewModel, and
 * reports tab switches to that view model using the page's Tag. Form_SrodkiTransportuSzczegoly is
 * a detail form that edits one vehicle's remarks through a GospodarkaTransportowaDbContext.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.Common.Models;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Extentions;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.Utils;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Data.Entity;
using DevExpress.Utils.MVVM;
using DevExpress.XtraTreeList;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.Properties;

namespace ixroRa.WinApplication
{
    public partial class Form_SrodkiTransportu : DXForm
    {
        public Form_SrodkiTransportu()
        {
            InitializeComponent();
            // The designer sets this control's padding to 8 on every side, so this line must stay
            // after InitializeComponent to take effect.
            viewSrodki.Padding = new Padding(3, 3, 5, 0);
        }

        public override void Initialize(Object parameter, object parentViewModel)
        {
            String szBladText;
            // When the check reports an outdated file, its message is thrown before
            // base.Initialize runs, so the form is never initialized.
            if (ContextEF.OldFileVersionInGAC(out szBladText))
            {
                throw new ApplicationException(szBladText);
            }

            base.Initialize(parameter, parentViewModel);
        }

        protected override void InitializeServices()
        {
            mvvmContext.RegisterService(new InputBoxService());
            mvvmContext.RegisterService(new EArchiwumService(Sesja));
            mvvmContext.RegisterService(new FKService(Sesja));

            //----QueryServices
            mvvmContext.RegisterService(new GospodarkaTransportowaDB(Sesja));
            // These query services are registered alongside the UI services above, and each
            // receives the same Sesja.
            mvvmContext.RegisterService(new SrodkiTrwaleDB(Sesja));
            mvvmContext.RegisterService(new SrodkiTrwaleOpisyDB(Sesja));
            mvvmContext.RegisterService(new OrganizacjeDB(Sesja));
            mvvmContext.RegisterService(new KontrahenciDB(Sesja));
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = this.InitializeBindings<SrodkiTransportuViewModel>();

            // The tab events below pass Page.Tag to the view model, so every tab page needs its
            // matching child view model stored here; an untagged page would send null.
            tabOpisy.Tag = fluentAPI.ViewModel.OpisyVM;
            tabKierowcy.Tag = fluentAPI.ViewModel.KierowcyVM;
            tabKoszty.Tag = fluentAPI.ViewModel.KosztyVM;
            tabPolisy.Tag = fluentAPI.ViewModel.PolisyVM;
            tabBadania.Tag = fluentAPI.ViewModel.BadaniaVM;
            tabKartyDrogowe.Tag = fluentAPI.ViewModel.KartyDrogoweVM;
            tabRejestrSzkod.Tag = fluentAPI.ViewModel.RejestrSzkodVM;

            // SelectedPageChanging runs ActiveVMChanging with the tag of the page being switched
            // to, before the switch happens.
            fluentAPI.WithEvent<TabPageChangingEventArgs>(xtcDane, "SelectedPageChanging")
                .EventToCommand(vm => vm.ActiveVMChanging(null), args => args.Page.Tag);

            // SelectedPageChanged runs ActiveVMChanged with the tag of the page that is now
            // selected.
            fluentAPI.WithEvent<TabPageChangedEventArgs>(xtcDane, "SelectedPageChanged")
                .EventToCommand(vm => vm.ActiveVMChanged(null), args => args.Page.Tag);

            // Each embedded control gets its child view model before its own InitializeBindings
            // call, and the same order is kept for every tab view below.
            viewSrodki.SetViewModel<SrodkiTransportuListaViewModel>(fluentAPI.ViewModel.SrodkiVM);
            viewSrodki.InitializeBindings();

            viewOpisy.SetViewModel<SrodkiTrwaleOpisyViewModel>(fluentAPI.ViewModel.OpisyVM);
            viewOpisy.InitializeBindings();

            viewKierowcy.SetViewModel<KierowcyListaViewModel>(fluentAPI.ViewModel.KierowcyVM);
            viewKierowcy.InitializeBindings();
            
            viewKoszty.SetViewModel<KosztySrodkaTransportuViewModel>(fluentAPI.ViewModel.KosztyVM);
            viewKoszty.InitializeBindings();

            viewPolisy.SetViewModel<PolisySrodkaTransportuViewModel>(fluentAPI.ViewModel.PolisyVM);
            viewPolisy.InitializeBindings();

            viewBadania.SetViewModel<BadaniaTechniczneListaViewModel>(fluentAPI.ViewModel.BadaniaVM);
            viewBadania.InitializeBindings();

            viewKartyDrogowe.SetViewModel<KartyDrogoweListaViewModel>(fluentAPI.ViewModel.KartyDrogoweVM);
            viewKartyDrogowe.InitializeBindings();

            viewRejestrSzkod.SetViewModel<RejestrSzkodListaViewModel>(fluentAPI.ViewModel.RejestrSzkodVM);
            viewRejestrSzkod.InitializeBindings();
        }
    }

    public partial class Form_SrodkiTransportuSzczegoly : DXDetailForm
    {
        public Form_SrodkiTransportuSzczegoly()
        {
            InitializeComponent();
        }

        public override DbContext CreateDbContext()
        {
            // Gives this detail form a GospodarkaTransportowaDbContext, the same type the main
            // form's GospodarkaTransportowaDB query service is named after.
            return CreateDbContext<GospodarkaTransportowaDbContext>();
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = this.InitializeBindings<SrodkiTransportuSzczegolyViewModel>();

            // This is the only binding on the detail form: the remarks editor's EditValue is
            // linked to the view model's Uwagi.
            fluentAPI.SetBinding(edbUwagi, edb => edb.EditValue, vm => vm.Uwagi);
        }
    }
}
