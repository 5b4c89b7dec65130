/*
 * Grid list of SrodekTransportu records, with columns set in the designer and sorted by inventory
 * number ascending. It binds the grid view to its list view model through the inherited generic
 * binding.
 */
using System.Windows.Forms;
using System.Linq.Expressions;
using ixroRa.Common.Utils.MVVM;
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public partial class UC_SrodkiTransportuLista : UC_ListView
    {

		public UC_SrodkiTransportuLista()
		{
			InitializeComponent();
		}

		public override void InitializeBindings()
		{
			var fluent = this.InitializeBindings<SrodkiTransportuListaViewModel, SrodekTransportu>(gvSrodkiTransportu);
            // The fluent binder returned above is kept so the extra eArchiwum button, added to the
            // inherited button panel in the designer, can run the view model's PrzegladajEArchiwum
            // command.
            fluent.BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum());
        }

	}
}
