/*
 * Wraps a code list child view model: Konfiguruj hands it this view model's own Parameter and then
 * calls Refresh, so the list loads for that parameter.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class SKodowViewModel : BaseViewModel
	{
        private SKodowListaViewModel SKodowListaVM { get; }

		public SKodowViewModel()
		{
			this.SKodowListaVM = this.CreateChildViewModel<SKodowListaViewModel>();
		}

		protected override void Konfiguruj()
		{
			((BaseViewModel)this.SKodowListaVM).Parameter = this.Parameter;
			this.SKodowListaVM.Refresh();
		}
	}
}
