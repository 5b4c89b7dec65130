/*
 * Shows Kontrahent rows from KontrahenciListaViewModel in a grid, filtered by four text fields and
 * optionally capped at a maximum row count. The constructor builds the designer layout and then
 * adjusts it. InitializeBindings connects the grid, the Wyświetl button and the editors to view
 * model commands and properties.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Columns;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
    public partial class UC_KontrahenciLista : UC_ListView
    {
        public UC_KontrahenciLista()
        {
            InitializeComponent();

            // Lets the limit editor accept counts up to Int32.MaxValue.
            edbMaxIloscKth.Properties.MaxValue = Convert.ToDecimal(Int32.MaxValue);
            // Replaces the designer's false setting, so columns stretch to fill the grid. The
            // fixed-width Nr SYNORIX and NIP columns keep their widths.
            gvKontrahenci.OptionsView.ColumnAutoWidth = true;
        }

        public override void InitializeBindings()
        {

            var fluent = this.InitializeBindings<KontrahenciListaViewModel, Kontrahent>(gvKontrahenci);
            fluent.BindCommand(btnWyswietl, vm => vm.Refresh());

            // Pressing Enter in any of the four filter fields runs the same Refresh as the
            // Wyświetl button.
            DravodorMVVMContextFluentAPIExtensions.EnterKeyToCommand(fluent, edbSYNORIX, vm => vm.Refresh());            
            DravodorMVVMContextFluentAPIExtensions.EnterKeyToCommand(fluent, edbNazwa, vm => vm.Refresh());
            DravodorMVVMContextFluentAPIExtensions.EnterKeyToCommand(fluent, edbNazwaPelna, vm => vm.Refresh());
            DravodorMVVMContextFluentAPIExtensions.EnterKeyToCommand(fluent, edbNIP, vm => vm.Refresh());

            // The limit label and editor are shown only while OgraniczajIloscKth is true. The
            // checkbox bound below sets that property.
            fluent.SetBinding(labMaxIloscKth, lab => lab.Visible, vm => vm.OgraniczajIloscKth);
            fluent.SetBinding(edbMaxIloscKth, edb => edb.Visible, vm => vm.OgraniczajIloscKth);

            fluent.SetBinding(
                edbSYNORIX, 
                edb => edb.EditValue,
                vm => vm.SYNORIX);

            fluent.SetBinding(
                edbNazwa, 
                edb => edb.EditValue,
                vm => vm.Nazwa);

            fluent.SetBinding(
                edbNazwaPelna, 
                edb => edb.EditValue,
                vm => vm.NazwaPelna);

            fluent.SetBinding(
                edbNIP, 
                edb => edb.EditValue,
                vm => vm.NIP);

            fluent.SetBinding(
              cbxOgraniczajIloscKth,
              cbx => cbx.EditValue,
              vm => vm.OgraniczajIloscKth);

            fluent.SetBinding(
                edbMaxIloscKth,
                edb => edb.EditValue,
                vm => vm.MaxIloscKth);


        }
    }
}
