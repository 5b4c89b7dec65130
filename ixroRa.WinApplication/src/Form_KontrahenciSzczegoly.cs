/*
 * Detail dialog for one counterparty (kontrahent). It registers two database services, then binds
 * the text editors, the check box and the login history grid to KontrahenciSzczegolyViewModel. The
 * history tab runs its load command only when that tab is selected, and the browse button runs the
 * view model's detail command. In every mode except View, the name editor's read-only state
 * follows a view model flag.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Properties;

#endregion

namespace ixroRa.WinApplication
{
    public partial class Form_KontrahenciSzczegoly : DXDetailForm
    {
        public Form_KontrahenciSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            base.RegisterService(new ixroRa.Common.FENTALIN.FirmyDB());
            base.RegisterService(new ixroRa.Common.Models.LogOperacjiWWWDB());
        }

        protected override void InitializeBindings()
        {
            var vmBdg = InitializeBindings<KontrahenciSzczegolyViewModel>();

            vmBdg
                .BindCommand(btnHistoriaLogowanSzczegoly, vm => vm.WyswietlLogOperacjiSzczegoly());

            // The filter forwards the event only when the newly selected page is the history tab,
            // so switching back to the general tab runs no command.
            vmBdg
                .WithEvent<TabPageChangedEventArgs>(xtcKth, "SelectedPageChanged")
                .EventToCommand(vm => vm.WyswietlLogOperacji(), e => e.Page == tabHistoriaLogowan);

            vmBdg
                .SetBinding(edbNazwa, edb => edb.EditValue, vm => vm.Nazwa);

            vmBdg
                .SetBinding(edbImie, edb => edb.EditValue, vm => vm.Imie);

            vmBdg
                .SetBinding(edbNazwisko, edb => edb.EditValue, vm => vm.Nazwisko);

            // edbIdKontrahenta, edbImie and edbNazwisko are read-only in the designer, so these
            // bindings only display values.
            vmBdg
                .SetBinding(edbIdKontrahenta, edb => edb.EditValue, vm => vm.IdKontrahenta);

            vmBdg
                .SetBinding(cbxObiegowka, cbx => cbx.EditValue, vm => vm.Obiegowka);

            vmBdg
                .DbgBinding(gcHistoriaLogowan, vm => vm.LogOperacjiLista);

            vmBdg
                .DbgBinding(gvHistoriaLogowan, vm => vm.LogOperacji);

            // tryby formularza
            switch (Mode)
            {
                // View mode adds no binding here.
                case DetailViewMode.View:
                    break;
                default:
                    {
                        // z poziomu widoku nie modyfikujemy Nazwy. zmiana nazwy może nastąpić tylko z poziomu aktualizacji Kontrahenta cyklicznym zadaniem importu z górnyobieg
                        vmBdg.SetBinding(edbNazwa, edb => edb.ReadOnly, vm => vm.NazwaTylkoDoOdczytu);
                        break;
                    }
            }
        }
    }
}
