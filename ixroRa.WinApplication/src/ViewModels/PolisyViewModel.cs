/*
 * Hosts the policy list. Konfiguruj passes its own ListViewParameter<Polisa> to the child list and
 * refreshes the child with that parameter's SelectedEntity, so the list opens on the preselected
 * policy.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class PolisyViewModel : BaseViewModel
    {
        private PolisyListaViewModel PolisyListaVM { get; }

        public PolisyViewModel()
        {
            PolisyListaVM = CreateChildViewModel<PolisyListaViewModel>(null);
        }

        protected override void Konfiguruj()
        {
            var parametr = GetParameter<ListViewParameter<Polisa>>();
            ((BaseViewModel)PolisyListaVM).Parameter = parametr;
            PolisyListaVM.Refresh(parametr.SelectedEntity);
        }
    }
}
