/*
 * Lets the user pick a year and a month, binding a year-only date editor and a month lookup two
 * ways to LataKalendarzoweWyborViewModel.
 */
using System;
using DevExpress.Utils.MVVM;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication {

  public partial class UC_LataKalendarzoweWybor : DXUserControl {
    #region Public

    public UC_LataKalendarzoweWybor() {
      InitializeComponent();
    }

    public override void InitializeBindings() {
      MVVMContextFluentAPI<LataKalendarzoweWyborViewModel> fluent = base.InitializeBindings<LataKalendarzoweWyborViewModel>();

      // The int year and the editor's date convert both ways: 2024 becomes 1 January 2024, a year
      // of 0 or less becomes null, and a non-date value reads back as 0.
      fluent.SetBinding(edbRok, edb => edb.EditValue, vm => vm.Rok,
                         rok => rok > 0 ? (object)new DateTime(rok, 1, 1) : null, obj => obj is DateTime ? ((DateTime)obj).Year : 0);

      fluent.SetBinding(cmbMiesiac.Properties, p => p.DataSource, vm => vm.MiesiacLista);
      fluent.SetBinding(cmbMiesiac, cmb => cmb.EditValue, vm => vm.Miesiac);

      // Read-only state is bound only outside designer mode.
      if (Mode != DetailViewMode.Designer) {
        fluent.SetBinding(edbRok, edb => edb.ReadOnly, vm => vm.RokTylkoDoOdczytu);
        fluent.SetBinding(cmbMiesiac, cmb => cmb.ReadOnly, vm => vm.MiesiacTylkoDoOdczytu);
      }
    }

    #endregion
  }
}
