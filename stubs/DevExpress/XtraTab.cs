// Stand-in for DevExpress tabs (DevExpress.XtraTab): a TabControl and its TabPages.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// The image is stored but never drawn in the tab header, unlike DevExpress, which shows it
        /// there.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        XtraTabPage current;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            Selecting += (s, e) =>
            {
                var args = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
                if (SelectedPageChanging != null) SelectedPageChanging(this, args);
                e.Cancel = args.Cancel;
            };
            Selected += (s, e) => OnPageChanged();
        }

        public XtraTabControl.PageCollection TabPages { get { return new PageCollection(this); } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; OnPageChanged(); }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        void OnPageChanged()
        {
            var page = SelectedTab as XtraTabPage;
            if (page == current) return;
            var prev = current;
            current = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            current = SelectedTab as XtraTabPage;
        }

        /// <summary>Without headers the pages are switched only from code.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    // Setting True or Default afterwards does not restore the headers hidden here,
                    // whereas in DevExpress they show again.
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
            }
        }

        public new class PageCollection
        {
            readonly XtraTabControl owner;
            internal PageCollection(XtraTabControl owner) { this.owner = owner; }
            public void AddRange(XtraTabPage[] pages) { ((TabControl)owner).TabPages.AddRange(pages); }
            public void Add(XtraTabPage page) { ((TabControl)owner).TabPages.Add(page); }
            public void Remove(XtraTabPage page) { ((TabControl)owner).TabPages.Remove(page); }
            public int Count { get { return ((TabControl)owner).TabPages.Count; } }
            public XtraTabPage this[int index] { get { return (XtraTabPage)((TabControl)owner).TabPages[index]; } }
            public System.Collections.IEnumerator GetEnumerator() { return ((TabControl)owner).TabPages.Cast<TabPage>().ToList().GetEnumerator(); }
        }
    }
}
