/*
 * Shows the drivers window: InitializeComponent places the list control and a Zamknij button
 * acting as cancel, and InitializeBindings attaches KierowcyViewModel.
 */
using DevExpress.Mvvm.UI;
using DevExpress.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class Form_Kierowcy : DXForm
    {
        public Form_Kierowcy()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = base.InitializeBindings<KierowcyViewModel>();
        }
    }
}
