/*
 * Lays out one tab page of protocol work: the protocol view, a button bar, an element-details
 * panel and a dictionary-element browser stacked over them. The browser's BorderStyle serves as
 * its open flag: FixedSingle plus BringToFront opens it, and ZamknijLookupSElementow resets it to
 * None, sends it back and raises OnZamknijSElementow. Showing the details panel closes the
 * browser, hides the protocol and buttons, and removes the parent TabControl's other tabs; hiding
 * it restores them. Those tabs are recorded in OnFormLoad.
 */
namespace ixroRa.WinApplication {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    /// <summary>
    /// Zakładka protokołu
    /// </summary>
    [Presenter(typeof(ProtokolZakladkaPresenter))]
    [Controller(typeof(ProtokolZakladkaController))]
    public sealed partial class UC_ProtokolZakladka : UC_Bazowa, IProtokolZakladkaView
    {
        /// <summary>
        /// Backing delegate for the explicitly implemented interface event, which can only be
        /// raised through this field.
        /// </summary>
        private event Action _OnZamknijSElementow;
        event Action IProtokolZakladkaView.OnZamknijSElementow
        {
            add
            {
                _OnZamknijSElementow += value;
            }
            remove
            {
                _OnZamknijSElementow -= value;
            }
        }
        /// <summary>
        /// Zamykanie lookupa słownika elementów jeżeli jest otworzony
        /// </summary>
        private void ZamknijLookupSElementow()
        {
            // None means the browser is already closed, so repeated calls neither reorder controls
            // nor raise the event again.
            if (ucSElementowPrzeglad.BorderStyle == BorderStyle.None) return;
            ucSElementowPrzeglad.BorderStyle = BorderStyle.None;
            ucSElementowPrzeglad.SendToBack();
            if (_OnZamknijSElementow != null)
            {
                _OnZamknijSElementow();
            }
        }
        /// <summary>
        /// Zbiór zakładek z głównej kontrolki
        /// </summary>
        private TabControl.TabPageCollection ZakladkiCollection { get { return ((TabControl)(base.Parent.Parent)).TabPages; } }
        /// <summary>
        /// Tabs of the parent TabControl other than this one, captured on load and removed or
        /// re-added as a group. Re-adding appends, so tabs A, this, C come back as this, A, C.
        /// </summary>
        private List<TabPage> _Zakladki = new List<TabPage>();
        //fun
        public UC_ProtokolZakladka()
        {
            InitializeComponent();
            if (!DesignMode) { ucProtokol.dbgDaneProtokolu.Load += ucProtokol.DbgDaneProtokoluDopasujWysokosc; }
            // FixedSingle marks the browser as open for ZamknijLookupSElementow.
            btnSElementow.Click += (sender, e) => { ucSElementowPrzeglad.BorderStyle = BorderStyle.FixedSingle; ucSElementowPrzeglad.BringToFront(); };
        }
        protected override void OnFormLoad()
        {
            RejestrujKontrolke("011", btnKoniecEdycji);
            RejestrujKontrolke("012", btnKoniecEdycjiZatw);
            RejestrujKontrolke("013", btnKoniecPrzegladu);
            RejestrujKontrolke("014", btnSElementow);
            foreach (TabPage z in ZakladkiCollection)
            {
                // base.Parent is the TabPage hosting this control, so its own tab is never
                // removed.
                if (z != base.Parent)
                {
                    _Zakladki.Add(z);
                }
            }
            ucElemProtokoluSzczegoly.VisibleChanged += new EventHandler(ucElemProtokoluSzczegoly_VisibleChanged);
        }
        /// <summary>
        /// Eventy UC_ElemProtokoluSzczegoly
        /// </summary>
        private void ucElemProtokoluSzczegoly_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                if (ucElemProtokoluSzczegoly.Visible)
                {
                    ZamknijLookupSElementow();
                }
                // The protocol and the buttons are shown only while the details panel is hidden.
                ucProtokol.Visible = !ucElemProtokoluSzczegoly.Visible;
                flowLayoutPanelBtns.Visible = !ucElemProtokoluSzczegoly.Visible;
                foreach (TabPage z in _Zakladki)
                {
                    if (ucElemProtokoluSzczegoly.Visible)
                    {
                        ZakladkiCollection.Remove(z);
                    }
                    else
                    {
                        ZakladkiCollection.Add(z);
                    }
                }
            }
        }
        /// <summary>
        /// Eventy UC_Protokol
        /// </summary>
        private void ucProtokol_Enter(object sender, EventArgs e)
        {
            ZamknijLookupSElementow();
        }
        /// <summary>
        /// Fires for clicks on the panel's empty area, not on its buttons, which handle their own
        /// clicks.
        /// </summary>
        private void flowLayoutPanelBtns_MouseClick(object sender, MouseEventArgs e)
        {
            ZamknijLookupSElementow();
        }
    }
}
