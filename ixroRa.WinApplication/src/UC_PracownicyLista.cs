/*
 * Shows a filterable grid of Kontrahent rows backed by PracownicyListaViewModel. Search fields and
 * the row-limit settings bind to view-model properties, and the button or Enter in any search box
 * runs Refresh.
 */
namespace ixroRa.WinApplication
{
	using System;

	using ixroRa.WinApplication.Framework;

	public partial class UC_PracownicyLista : ixroRa.WinApplication.Framework.UC_ListView
	{
		public UC_PracownicyLista()
		{
			InitializeComponent();

			edbMaxIloscKth.Properties.MaxValue = Convert.ToDecimal(Int32.MaxValue);
			// Overrides the designer's false so columns stretch to fill the grid, while FixedWidth
			// columns keep their widths.
			gvKontrahenci.OptionsView.ColumnAutoWidth = true;
		}

		public override void InitializeBindings()
		{
			var fluent = InitializeBindings<ixroRa.WinApplication.ViewModels.PracownicyListaViewModel, ixroRa.Common.FENTALIN.Kontrahent>(this.gvKontrahenci);
			// The button and all four search boxes share one Refresh command, so any filter edit
			// can be applied from the keyboard.
			fluent.BindCommand(this.btnWyswietl, vm => vm.Refresh());
			fluent.EnterKeyToCommand(edbSYNORIX, vm => vm.Refresh());
			fluent.EnterKeyToCommand(edbImie, vm => vm.Refresh());
			fluent.EnterKeyToCommand(edbNazwisko, vm => vm.Refresh());
			fluent.EnterKeyToCommand(edbPesel, vm => vm.Refresh());
			// Label and spinner visibility follow OgraniczajIloscKth, the same property the
			// checkbox edits below.
			fluent.SetBinding(labMaxIloscKth, lab => lab.Visible, vm => vm.OgraniczajIloscKth);
			fluent.SetBinding(edbMaxIloscKth, edb => edb.Visible, vm => vm.OgraniczajIloscKth);
			fluent.SetBinding(this.edbSYNORIX, edb => edb.EditValue, vm => vm.SYNORIX);
			fluent.SetBinding(this.edbImie, edb => edb.EditValue, vm => vm.Imie);
			fluent.SetBinding(this.edbNazwisko, edb => edb.EditValue, vm => vm.Nazwisko);
			fluent.SetBinding(this.edbPesel, edb => edb.EditValue, vm => vm.PESEL);
			fluent.SetBinding(this.cbxOgraniczajIloscKth, cbx => cbx.EditValue, vm => vm.OgraniczajIloscKth);
			fluent.SetBinding(this.edbMaxIloscKth, edb => edb.EditValue, vm => vm.MaxIloscKth);
		}
	}
}
