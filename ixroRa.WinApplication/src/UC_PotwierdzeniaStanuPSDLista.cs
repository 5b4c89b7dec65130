/*
 * Hosts the configuration list in a grid with one date column, Pspk_Stan_Na_Dzien, shown as
 * yyyy-MM-dd and sorted newest first; binding ties that grid to
 * PotwierdzeniaStanuPSDListaViewModel through the UC_ListView base.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Threading.Tasks; using System.Windows.Forms; using System.ComponentModel; using DevExpress.XtraEditors; using DevExpress.XtraEditors.Repository; using DevExpress.Mvvm.DataAnnotations; using DevExpress.XtraEditors.Controls; using ixroRa.WinApplication.Framework; using ixroRa.Common.Models; using ixroRa.Common.Utils.Extensions; using ixroRa.WinApplication.Framework.Extensions;
namespace ixroRa.WinApplication { public partial class UC_PotwierdzeniaStanuPSDLista : UC_ListView {
public UC_PotwierdzeniaStanuPSDLista() { InitializeComponent(); }
///<summary> Inicjalizuje Bindings dla wszystkich komponentów kontrolek</summary>
public override void InitializeBindings() { base.InitializeBindings<PotwierdzeniaStanuPSDListaViewModel, PotwierdzenieStanuPsdKonfig>( gvPotwierdzeniaStanuPSD ); }
/// <summary>
/// Disposes the designer container only on an explicit dispose, not from a finalizer, then calls
/// the base Dispose.
/// </summary>
protected override void Dispose(bool disposing) { if( disposing && ( components != null ) ) components.Dispose(); base.Dispose( disposing ); }
} }
