/*
 * Hosts a child list of stock confirmations and hands it a list parameter during configuration.
 * The parameter comes from GetParameter, or from the supplied lambda, which builds one with
 * selection off.
 */
namespace ixroRa.WinApplication.ViewModels {
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class PotwierdzeniaStanuSWViewModel : BaseViewModel
    {
        private PotwierdzeniaStanuSWListaViewModel PotwierdzeniaStanuSWListaVM { get; }

        public PotwierdzeniaStanuSWViewModel()
        {
            this.PotwierdzeniaStanuSWListaVM = this.CreateChildViewModel<PotwierdzeniaStanuSWListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            ListViewParameter<PotwierdzenieStanuSW> parameter = GetParameter<ListViewParameter<PotwierdzenieStanuSW>>(
                parameterCOM =>
                {
                    return new ListViewParameter<PotwierdzenieStanuSW>() { EnableSelection = false };
                });

            // With EnableSelection true the list opens without modifications, and with it false it
            // allows them, so the two flags never both hold.
            parameter.EnableModifications = !parameter.EnableSelection;

            this.PotwierdzeniaStanuSWListaVM.Parameter = parameter;
        }
    }
}
