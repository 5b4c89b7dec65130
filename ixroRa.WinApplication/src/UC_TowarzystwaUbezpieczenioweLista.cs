/*
 * Grid list of TowarzystwoUbezpieczeniowe records whose designer columns read nested Kontrahent
 * fields such as Nazwa and NIP. Its only logic binds the grid view to its list view model.
 */
using System.Windows.Forms;
using System.Linq.Expressions;
using ixroRa.Common.Utils.MVVM;
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
	public partial class UC_TowarzystwaUbezpieczenioweLista : UC_ListView
	{
		public UC_TowarzystwaUbezpieczenioweLista()
		{
			InitializeComponent();
		}

		public override void InitializeBindings()
		{
			// The returned fluent binder is discarded, since this list wires no buttons beyond the
			// inherited ones.
			this.InitializeBindings<TowarzystwaUbezpieczenioweListaViewModel, TowarzystwoUbezpieczeniowe>(gvTowarzystwaUbezp);
		}
    }
}
