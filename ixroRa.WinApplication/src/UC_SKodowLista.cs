/*
 * Shows a read-only grid of SKod records, bound through SKodowListaViewModel by the UC_ListView
 * base, where rows are picked by checkbox selection. The space key is caught at the grid control
 * so the focused row's selection can also be toggled from the keyboard.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.Events;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public partial class UC_SKodowLista : UC_ListView
    {
        public UC_SKodowLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            InitializeBindings<SKodowListaViewModel, Common.FENTALIN.SKod>(gvSKody);
        }

        protected override void IsBusyChanged(bool isBusy)
        {
            
        }

        private void gcSKody_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Powrócenie do zaznaczenia wielu rekordów przez spację
            if (gvSKody.OptionsSelection.MultiSelect && e.KeyChar == ' ') {
                int zaznaczonyWiersz = gvSKody.FocusedRowHandle;
                // With no valid focused row nothing toggles and the space is left unhandled;
                // otherwise one press selects, the next unselects, and Handled keeps the grid from
                // processing it further.
                if (gvSKody.IsValidRowHandle(zaznaczonyWiersz)) {
                    if (gvSKody.IsRowSelected(zaznaczonyWiersz))
                        gvSKody.UnselectRow(zaznaczonyWiersz);
                    else
                        gvSKody.SelectRow(zaznaczonyWiersz);
                    e.Handled = true;
                }
            }
        }
    }
}
