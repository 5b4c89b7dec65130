/*
 * Shows a code choice as a button editor with its text box hidden, displaying the view model's
 * Opis as its value. The ellipsis button runs WybierzKody and the delete button runs UsunKody,
 * each command bound to its button by kind.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class UC_SKodowWybor : DXUserControl
    {
        public UC_SKodowWybor()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            MVVMContextFluentAPI<SKodowWyborViewModel> fluentAPI = InitializeBindings<SKodowWyborViewModel>();
            fluentAPI.SetBinding(edbSKody, edb => edb.EditValue, vm => vm.Opis);
            fluentAPI.BtnClickToCommand(edbSKody, vm => vm.WybierzKody(), ButtonPredefines.Ellipsis);
            fluentAPI.BtnClickToCommand(edbSKody, vm => vm.UsunKody(), ButtonPredefines.Delete);
        }
    }
}
