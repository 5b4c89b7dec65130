/*
 * Hosts the examination kind list and passes its own ListViewParameter<RodzajBadania> to the
 * child. Loading is left to the child, whose Konfiguruj refreshes the list.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RodzajeBadanViewModel : BaseViewModel
    {
        public RodzajeBadanListaViewModel RodzajeBadanListaVM { get; }

        public RodzajeBadanViewModel()
        {
            RodzajeBadanListaVM = CreateChildViewModel<RodzajeBadanListaViewModel>(null);
        }

        protected override void Konfiguruj()
        {
            ((BaseViewModel)RodzajeBadanListaVM).Parameter = GetParameter<ListViewParameter<RodzajBadania>>();
        }
    }
}
