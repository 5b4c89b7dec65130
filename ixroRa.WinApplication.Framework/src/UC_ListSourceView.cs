/*
 * Base for grid list controls: the returned fluent API already binds the grid's DataSource to the
 * view model's ListSource, and subclasses extend it.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.WinApplication.Framework.ViewModels;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Kontrolka przeglądu źródła danych (ListSource) modelu widoku ListSourceViewModel w siatce.
    /// </summary>
    public class UC_ListSourceView : DXUserControl
    {
        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>(ColumnView gvList)
            where TViewModel : ListSourceViewModel
        {
            var result = InitializeBindings<TViewModel>();

            // Set on the view's GridControl, which owns the data source.
            result.SetBinding(gvList.GridControl, gc => gc.DataSource, vm => vm.ListSource);

            return result;
        }
    }
}
