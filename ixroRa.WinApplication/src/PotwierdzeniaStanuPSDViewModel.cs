/*
 * Creates a child list view model in the constructor and refreshes it when Konfiguruj runs, so the
 * list loads during configuration rather than at construction.
 */
using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication
{
    [POCOViewModel()]
    public class PotwierdzeniaStanuPSDViewModel : Framework.BaseViewModel
    {
        private PotwierdzeniaStanuPSDListaViewModel PotwierdzeniaStanuPSDListaVM { get; }

        public PotwierdzeniaStanuPSDViewModel()
        {
            PotwierdzeniaStanuPSDListaVM = CreateChildViewModel<PotwierdzeniaStanuPSDListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            PotwierdzeniaStanuPSDListaVM.Refresh();
        }
    }
}
