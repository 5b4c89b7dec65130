/*
 * A radio group and a two-page frame of from/to year selectors are both driven by the view model's
 * LataKalendarzoweWybor flag.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars.Navigation;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication {
  public partial class UC_PrzedzialCzasu : DXUserControl {
    #region Public

    public UC_PrzedzialCzasu() {
      InitializeComponent();

      // The from selector displays OpisOd and the to selector OpisDo.
      ucLataObrachunkoweOd.SetDisplayMember("OpisOd");
      ucLataObrachunkoweDo.SetDisplayMember("OpisDo");
    }

    public override void InitializeBindings() {
      MVVMContextFluentAPI<PrzedzialCzasuViewModel> fluent = InitializeBindings<PrzedzialCzasuViewModel>();

      fluent.SetBinding(rgrRokKalObr, rgr => rgr.EditValue, vm => vm.LataKalendarzoweWybor);

      // True shows npLataKalendarzowe and false shows npLataObrachunkowe, matching the radio
      // items' true/false values; a page change writes back whether it is the first page.
      fluent.SetBinding(navigationFrame, (NavigationFrame nf) => nf.SelectedPage, (PrzedzialCzasuViewModel vm) => vm.LataKalendarzoweWybor,
                         lataKalendarzoweWybor => lataKalendarzoweWybor ? npLataKalendarzowe : npLataObrachunkowe, 
                         np => np == npLataKalendarzowe);
    }

    #endregion
  }
}
