/*
 * Shows the header, subject and fixed-asset register pages in tabs, each hosted by a user control,
 * and binds tab changes to the view model so that page's display command runs when it is selected.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.Utils.MVVM;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraTab;

namespace ixroRa.WinApplication {
    public partial class Form_JpkPrzeglad : DXForm {
        public Form_JpkPrzeglad() {
            InitializeComponent();
        }

        protected override void InitializeServices() {
            
        }

        protected override void InitializeBindings() {
            var fluentApi = base.InitializeBindings<JpkPrzegladViewModel>();
            // All three bindings use the same SelectedPageChanged event, and each filter passes
            // only its own page, so one command runs per tab change.
            fluentApi.WithEvent<TabPageChangedEventArgs>(this.tcJPK, "SelectedPageChanged")
                .EventToCommand(vm => vm.NaglowekWyswietl(), e => e.Page == tabNaglowek);
            fluentApi.WithEvent<TabPageChangedEventArgs>(this.tcJPK, "SelectedPageChanged")
                .EventToCommand(vm => vm.PodmiotWyswietl(), e => e.Page == tabPodmiot);
            fluentApi.WithEvent<TabPageChangedEventArgs>(this.tcJPK, "SelectedPageChanged")
                .EventToCommand(vm => vm.EwidencjaWyswietl(), e => e.Page == tabEwidencja);
        }
    }
}
