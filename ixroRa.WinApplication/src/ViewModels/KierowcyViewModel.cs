/*
 * Hosts the driver-assignment list for one vehicle. Konfiguruj passes the KierowcyListaParameter
 * to the child list and sets the parameter's vehicle as its Master. If a selection was passed, it
 * locates that too, all behind a wait form.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KierowcyViewModel : BaseViewModel
    {
        #region "Właściwości żądań widoków podrzędnych"
        private KierowcyListaViewModel KierowcyListaVM { get; }
        #endregion

        public KierowcyViewModel()
        {
            KierowcyListaVM = CreateChildViewModel<KierowcyListaViewModel>();
        }

        protected override void Konfiguruj()
        {
            var parameter = GetParameter<KierowcyListaParameter>();
            KierowcyListaVM.Parameter = parameter;

            WaitFormService.ShowWaitForm();

            // The finally block closes the wait form even if setting Master or Locate throws, so
            // the form cannot stay on screen.
            try
            {
                KierowcyListaVM.Master = parameter.SrodekTransportu;

                if (parameter.SelectedEntity != null)
                {
                    KierowcyListaVM.Locate(parameter.SelectedEntity);
                }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
