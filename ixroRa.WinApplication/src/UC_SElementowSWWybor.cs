/*
 * Pick control for SElementSW items whose editor shows the chosen item's NazwaPelna through
 * bindingSource, with binding handed to UC_PickView using SElementowSWWyborViewModel.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Reflection; using System.Text; using System.Threading.Tasks; using System.Windows.Forms; using DevExpress.Data.Linq; using DevExpress.Utils; using DevExpress.XtraEditors; using DevExpress.XtraEditors.Controls; using ixroRa.WinApplication.Framework; namespace ixroRa.WinApplication { public partial class UC_SElementowSWWybor : UC_PickView {
public UC_SElementowSWWybor() { InitializeComponent(); }
/// <summary>
/// Preview and Info modes get Close and Right buttons; every other mode passes an empty array, so
/// no such buttons are requested.
/// </summary>
public override void InitializeBindings() { base.InitializeBindings<ViewModels.SElementowSWWyborViewModel>( (Mode == DetailViewMode.Preview || Mode == DetailViewMode.Info) ? new[] { ButtonPredefines.Close, ButtonPredefines.Right } : new ButtonPredefines[0] ); }
protected override void Dispose(bool disposing) { if( disposing && ( components != null ) ) components.Dispose(); base.Dispose( disposing ); }
} }
