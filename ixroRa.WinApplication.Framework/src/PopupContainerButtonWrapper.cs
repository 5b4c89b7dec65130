/*
 * Presents one button of a popup container editor, chosen by its position, as an object of its
 * own. Visibility, enabled state and click handlers all pass straight to the editor's button at
 * that index, which is looked up again on each access.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication.Framework
{
    public class PopupContainerButtonWrapper
    {
        private readonly PopupContainerEdit _Edb;
        private readonly int _Index;

        public PopupContainerButtonWrapper(PopupContainerEdit edb, int index) {
            _Edb = edb;
            _Index = index;
        }

        public bool Visible {
            get => _Edb.Properties.Buttons[_Index].Visible;
            set {
                // CancelUpdate closes the update batch opened here, and Refresh is then called so
                // the editor is redrawn with the new button state.
                _Edb.Properties.BeginUpdate();
                _Edb.Properties.Buttons[_Index].Visible = value;
                _Edb.Properties.CancelUpdate();
                _Edb.Refresh();
            }
        }

        public bool Enabled {
            get => _Edb.Properties.Buttons[_Index].Enabled;
            set {
                _Edb.Properties.BeginUpdate();
                _Edb.Properties.Buttons[_Index].Enabled = value;
                _Edb.Properties.CancelUpdate();
                _Edb.Refresh();
            }
        }


        public event EventHandler Click {
            add {
                _Edb.Properties.Buttons[_Index].Click += value;
            }
            remove {
                _Edb.Properties.Buttons[_Index].Click -= value;
            }
        }


    }
}
