/*
 * Dialog for one policy's details: the designer points the MVVM context at
 * PolisySzczegolyViewModel, and the binding override ties the number, date and premium editors to
 * that view model's properties.
 */
using DevExpress.Mvvm;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public partial class Form_PolisySzczegoly : DXDetailForm
    {
        public Form_PolisySzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = this.InitializeBindings<PolisySzczegolyViewModel>();
            fluentAPI.SetBinding(edbNumer, edb => edb.EditValue, vm => vm.Numer);
            // Both date editors allow null input, so a cleared date is passed to OdDnia or DoDnia
            // as null.
            fluentAPI.SetBinding(edbOdDnia, edb => edb.EditValue, vm => vm.OdDnia);
            fluentAPI.SetBinding(edbDoDnia, edb => edb.EditValue, vm => vm.DoDnia);
            fluentAPI.SetBinding(edbSkladka, edb => edb.EditValue, vm => vm.Skladka);
        }
    }
}
