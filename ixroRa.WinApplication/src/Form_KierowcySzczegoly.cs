/*
 * Dialog for a driver's assignment period: the designer lays out the controls, and
 * InitializeBindings binds the two date editors' EditValue to the view model's OdDnia and DoDnia.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class Form_KierowcySzczegoly : DXDetailForm
    {
        public Form_KierowcySzczegoly()
        {
            this.InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            var fluent = this.InitializeBindings<KierowcySzczegolyViewModel>();
            fluent.SetBinding(this.edbOdDnia, edb => edb.EditValue, vm => vm.OdDnia);
            // The end date may be left empty, because only this editor allows null input.
            fluent.SetBinding(this.edbDoDnia, edb => edb.EditValue, vm => vm.DoDnia);
        }
    }
}
