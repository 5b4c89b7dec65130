/*
 * Lists RejestrSzkod rows in gvSzkody through the UC_ListView base, adding one extra button bound
 * to the eArchiwum command.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class UC_RejestrSzkodLista : UC_ListView
    {
        public UC_RejestrSzkodLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            // The generic base call returns a binding builder, so the extra command binding chains
            // onto it.
            base.InitializeBindings<RejestrSzkodListaViewModel, RejestrSzkod>(gvSzkody)                                
            .BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum());                                                
        }
    }
}
