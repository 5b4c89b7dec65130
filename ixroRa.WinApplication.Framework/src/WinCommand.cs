/*
 * Applies command state to Windows Forms and DevExpress controls for the shared command base
 * class. Visibility, enabled state and read-only state are set by checking the type of the object
 * passed in, and objects matching none of the handled types are left untouched. Tab pages are
 * shown or hidden by adding them to or removing them from the stored TabControl, not by toggling
 * Visible. The wait window is opened and closed through Form_OknoOczekiwania.
 */
using System;
using System.Windows.Forms;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace ixroRa.WinApplication.Framework
{
    public class WinCommand : CommandBazowy
    {
        /// <summary>
        /// The tab control that SetKontrolkaVisible adds tab pages to and removes them from.
        /// </summary>
        private TabControl _TC;

        public WinCommand()
        {
        }

        protected override ISesjaBazowa Sesja => UstawieniaWinApp.Sesja;

        /// <summary>
        /// Tab pages, DevExpress editor buttons and popup button wrappers each get their own
        /// handling ahead of the general Control case. Any other object is ignored.
        /// </summary>
        protected override void SetKontrolkaVisible(object kontrolka, bool value)
        {
            if (kontrolka is TabPage)
            {
                TabPage zakladka = kontrolka as TabPage;
                // A page's Parent shows whether it is currently in a tab control. Showing a page
                // that already has a parent, or hiding one without a parent, returns early, so a
                // page is never added twice or removed while absent.
                if (value)
                {
                    if (zakladka.Parent != null)
                    {
                        return;
                    }

                    // Add appends the page, so a re-shown page goes to the end of the tab strip
                    // rather than back to its earlier position.
                    _TC.TabPages.Add(zakladka);
                }
                else
                {
                    if (zakladka.Parent == null)
                    {
                        return;
                    }

                    _TC.TabPages.Remove(zakladka);
                }
            }
            else if (kontrolka is EditorButton)
            {
                (kontrolka as EditorButton).Visible = value;
            }
            else if (kontrolka is PopupContainerButtonWrapper)
            {
                (kontrolka as PopupContainerButtonWrapper).Visible = value;
            }
            else if (kontrolka is Control)
            {
                (kontrolka as Control).Visible = value;
            }
        }

        /// <summary>
        /// Only the listed control types and the two DevExpress button kinds change; other
        /// controls, such as panels, keep their state.
        /// </summary>
        protected override void SetKontrolkaEnabled(object kontrolka, bool value)
        {
            if (kontrolka is Button ||
                kontrolka is Label ||
                kontrolka is LinkLabel ||
                kontrolka is CheckBox ||
                kontrolka is TextBox ||
                kontrolka is NumericUpDown ||
                kontrolka is ComboBox ||
                kontrolka is TreeView ||
                kontrolka is TreeList ||
                kontrolka is TextEdit ||
                kontrolka is SimpleButton)
            {
                (kontrolka as Control).Enabled = value;

                // Disabled text boxes, combo boxes and tree views are painted grey. Color.Empty on
                // enable lets them fall back to their inherited default colour.
                if (kontrolka is TextBox || kontrolka is ComboBox || kontrolka is TreeView)
                {
                    (kontrolka as Control).BackColor = value ? System.Drawing.Color.Empty : System.Drawing.Color.Gainsboro;
                }
            }
            else if (kontrolka is EditorButton)
            {
                (kontrolka as EditorButton).Enabled = value;
            }
            else if (kontrolka is PopupContainerButtonWrapper)
            {
                (kontrolka as PopupContainerButtonWrapper).Enabled = value;
            }
        }

        /// <summary>
        /// Only a TextBox also turns grey, here when it becomes read-only, so true means grey, the
        /// opposite of the enabled case. TextEdit and NumericUpDown only change the flag.
        /// </summary>
        protected override void SetKontrolkaReadOnly(object kontrolka, bool value)
        {
            if (kontrolka is TextBox)
            {
                (kontrolka as TextBox).ReadOnly = value;
                (kontrolka as TextBox).BackColor = value ? System.Drawing.Color.Gainsboro : System.Drawing.Color.Empty;
            }
            else if (kontrolka is TextEdit)
            {
                (kontrolka as TextEdit).ReadOnly = value;
            }
            else if (kontrolka is NumericUpDown)
            {
                (kontrolka as NumericUpDown).ReadOnly = value;
            }
        }

        protected override void WyswietlOknoOczekiwania()
        {
            Form_OknoOczekiwania.Wyswietl(null);
        }

        protected override void ZamknijOknoOczekiwania()
        {
            Form_OknoOczekiwania.Zamknij();
        }

        /// <summary>
        /// Runs a command callback each time a given page becomes the selected tab of its
        /// TabControl.
        /// </summary>
        private class ObslugaTabPage
        {
            private TabControl _TabCtrl;
            private TabPage _Zakladka;
            private EventHandler _OnWykonajPolecenie;

            internal ObslugaTabPage(TabControl tc, TabPage zakladka, EventHandler onWykonajPolecenie)
            {
                _TabCtrl = tc;
                _Zakladka = zakladka;
                _OnWykonajPolecenie = onWykonajPolecenie;

                // The event subscription keeps this helper referenced by the TabControl for as
                // long as the control holds the handler.
                _TabCtrl.SelectedIndexChanged += ObslugaTabPage_SelectedIndexChanged;
            }

            private void ObslugaTabPage_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (_TabCtrl.SelectedTab == _Zakladka)
                {
                    // The callback receives a null sender and empty arguments, not the TabControl.
                    _OnWykonajPolecenie(null, EventArgs.Empty);
                }
            }
        }
    }
}
