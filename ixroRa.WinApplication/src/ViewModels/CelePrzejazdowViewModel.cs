/*
 * Hosts the trip-purpose list: Konfiguruj hands the received ListViewParameter<CelPrzejazdu> to
 * the child list, then refreshes it with the parameter's SelectedEntity.
 */
using ixroRa.WinApplication.Framework;
using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class CelePrzejazdowViewModel : BaseViewModel
    {
        #region "Właściwości żądań widoków podrzędnych"
        private CelePrzejazdowListaViewModel CelePrzejazdowListaVM { get; }
        #endregion

        public CelePrzejazdowViewModel()
        {
            CelePrzejazdowListaVM = CreateChildViewModel<CelePrzejazdowListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            // The parameter is dereferenced below without a null check, so this view needs one of
            // this type.
            var parametr = GetParameter<ListViewParameter<Models.CelPrzejazdu>>();
            CelePrzejazdowListaVM.Parameter = parametr;

            CelePrzejazdowListaVM.Refresh(parametr.SelectedEntity);
        }
    }
}
