/*
 * Lists RodzajBadania rows; all binding and commands come from the UC_ListView base, given the
 * view model type, the entity type and the grid view.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class UC_RodzajeBadanLista : UC_ListView
    {
        public UC_RodzajeBadanLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<RodzajeBadanListaViewModel, RodzajBadania>(gvRodzajeBadan);
        }
    }
}
