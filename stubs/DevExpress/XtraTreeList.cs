// Stand-in for the DevExpress tree list (DevExpress.XtraTreeList): a TreeView built from the data source by KeyFieldName/ParentFieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, TreeListNode node, TreeListColumn column, string text)
        {
            Graphics = graphics; Bounds = bounds; Node = node; Column = column; CellText = text;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
        internal CustomDrawNodeImagesEventArgs(Graphics graphics, TreeListNode node, Point location) { Graphics = graphics; Node = node; SelectImageLocation = location; }
        public Graphics Graphics { get; private set; }
        public TreeListNode Node { get; private set; }
        public Point SelectImageLocation { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        internal GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>A TreeView whose nodes are the records of DataSource, each child under the record whose key is its parent field.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        /// <summary>
        /// Each record is one TreeView node whose text joins the visible columns' values, with a
        /// label above listing the captions. Column widths, sorting, cell appearance and in-place
        /// editing therefore have no effect here, unlike the DevExpress TreeList, which draws a
        /// grid of cells.
        /// </summary>
        readonly TreeView view;
        readonly Label header;
        object dataSource;
        IBindingList boundList;
        int updates;
        bool rebuildPending, syncing;
        TreeListNode focusedNode;

        public TreeList()
        {
            view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
            header = new Label { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(view);
            Controls.Add(header);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(view.Nodes);
            view.AfterSelect += (s, e) => { if (!syncing) SetFocused(TreeListNode.Of(e.Node)); };
            view.BeforeExpand += OnBeforeExpand;
            view.AfterExpand += (s, e) => { if (!syncing && AfterExpand != null) AfterExpand(this, new NodeEventArgs(TreeListNode.Of(e.Node))); };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(300, 200);
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Appearance, LookAndFeel, OptionsBehavior, OptionsCustomization, OptionsFind and
        /// OptionsView are held but never read, so settings such as Editable or ShowIndicator
        /// change nothing in this stub.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        /// <summary>
        /// Only an ImageList is taken, and any other image collection is stored as null, while
        /// DevExpress also accepts its own ImageCollection.
        /// </summary>
        public object SelectImageList { get { return view.ImageList; } set { view.ImageList = value as ImageList; } }
        public int AllNodesCount { get { return AllNodes().Count(); } }

        public event NodeEventHandler AfterExpand;
        public event BeforeExpandEventHandler BeforeExpand;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        /// <summary>
        /// CustomDrawNodeImages is never raised in this stub, unlike DevExpress, which raises it
        /// while drawing each node's images.
        /// </summary>
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        [Bindable(true)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = (value is IListSource ? ((IListSource)value).GetList() : value) as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                Rebuild();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { RefreshTexts(); return; }
            Rebuild();
        }

        public void BeginUpdate() { updates++; view.BeginUpdate(); }

        public void EndUpdate()
        {
            if (updates == 0) return;
            updates--;
            view.EndUpdate();
            if (updates == 0)
            {
                if (rebuildPending) Rebuild();
                else RefreshTexts();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshDataSource() { Rebuild(); }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return AllNodes().FirstOrDefault(n => KeyEquals(n.Key, keyID));
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeNode>(view.Nodes.Cast<TreeNode>().Reverse());
            while (stack.Count > 0)
            {
                var tn = stack.Pop();
                var n = TreeListNode.Of(tn);
                if (n != null && n.Record != null) yield return n;
                foreach (TreeNode c in tn.Nodes.Cast<TreeNode>().Reverse()) stack.Push(c);
            }
        }

        static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                syncing = true;
                try { view.SelectedNode = value == null ? null : value.TreeNode; }
                finally { syncing = false; }
                SetFocused(value);
            }
        }

        void SetFocused(TreeListNode node)
        {
            if (node == focusedNode) return;
            focusedNode = node;
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
        }

        void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing) return;
            var node = TreeListNode.Of(e.Node);
            if (node == null) return;
            node.RemovePlaceholder();
            var key = node.Key;
            var args = new BeforeExpandEventArgs(node);
            if (BeforeExpand != null) BeforeExpand(this, args);
            if (!args.CanExpand) { e.Cancel = true; return; }
            // The handler may have loaded children and so rebuilt the tree: expand the new node of the same record.
            if (node.TreeNode.TreeView == null)
            {
                e.Cancel = true;
                var again = FindNodeByKeyID(key);
                if (again != null && again.TreeNode.Nodes.Count > 0)
                {
                    again.TreeNode.Expand();
                }
            }
        }

        internal static object Field(object row, string member)
        {
            return DevExpress.XtraGrid.Views.Base.ColumnView.Field(row, member);
        }

        internal IEnumerable<TreeListColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex);
        }

        internal void ColumnsChanged()
        {
            header.Text = string.Join("  |  ", VisibleColumns().Select(c => c.Caption ?? c.FieldName));
            RefreshTexts();
        }

        /// <summary>Builds the nodes anew, keeping the expanded and the focused records.</summary>
        void Rebuild()
        {
            if (updates > 0) { rebuildPending = true; return; }
            rebuildPending = false;
            var expanded = new HashSet<string>(AllNodes().Where(n => n.TreeNode.IsExpanded).Select(n => Convert.ToString(n.Key, CultureInfo.InvariantCulture)));
            var notLoaded = new HashSet<string>(AllNodes().Where(n => n.HasPlaceholder).Select(n => Convert.ToString(n.Key, CultureInfo.InvariantCulture)));
            var order = AllNodes().Select(n => n.Key).ToList();
            var focusedKey = focusedNode == null ? null : focusedNode.Key;
            var records = DevExpress.XtraEditors.LookUpEditBase.ListRows(dataSource).ToList();
            syncing = true;
            try
            {
                view.BeginUpdate();
                view.Nodes.Clear();
                var byParent = records.ToLookup(r => Convert.ToString(Field(r, ParentFieldName), CultureInfo.InvariantCulture) ?? string.Empty);
                var keys = new HashSet<string>(records.Select(r => Convert.ToString(Field(r, KeyFieldName), CultureInfo.InvariantCulture)));
                var root = Convert.ToString(RootValue, CultureInfo.InvariantCulture) ?? string.Empty;
                // Roots: the records under RootValue, and those whose parent is not in the list.
                var roots = records.Where(r =>
                {
                    var p = Convert.ToString(Field(r, ParentFieldName), CultureInfo.InvariantCulture) ?? string.Empty;
                    return p == root || !keys.Contains(p);
                });
                var visited = new HashSet<object>();
                foreach (var r in roots)
                    view.Nodes.Add(Build(r, byParent, 0, visited));
                foreach (var n in AllNodes())
                    if (expanded.Contains(Convert.ToString(n.Key, CultureInfo.InvariantCulture)) && n.TreeNode.Nodes.Count > 0)
                        n.TreeNode.Expand();
                    else if (notLoaded.Contains(Convert.ToString(n.Key, CultureInfo.InvariantCulture)) && n.TreeNode.Nodes.Count == 0)
                        n.HasChildren = true;
                view.EndUpdate();
            }
            finally { syncing = false; }
            var focused = focusedKey == null ? null : FindNodeByKeyID(focusedKey);
            if (focused == null && focusedKey == null && view.Nodes.Count > 0) focused = TreeListNode.Of(view.Nodes[0]);
            if (focused == null && focusedKey != null)
            {
                // The focused record is gone: the focus goes to the next node, else to the one before it.
                int i = order.FindIndex(k => KeyEquals(k, focusedKey));
                focused = order.Skip(i + 1).Concat(order.Take(Math.Max(0, i)).Reverse()).Select(FindNodeByKeyID).FirstOrDefault(n => n != null);
            }
            else
                focusedNode = null;
            FocusedNode = focused;
        }

        TreeNode Build(object record, ILookup<string, object> byParent, int level, HashSet<object> visited)
        {
            var node = new TreeListNode(this, record, Field(record, KeyFieldName), level);
            visited.Add(record);
            node.TreeNode.Text = NodeText(node);
            ApplyStyle(node);
            foreach (var child in byParent[Convert.ToString(node.Key, CultureInfo.InvariantCulture) ?? string.Empty])
                if (!visited.Contains(child))
                    node.TreeNode.Nodes.Add(Build(child, byParent, level + 1, visited));
            return node.TreeNode;
        }

        void RefreshTexts()
        {
            if (updates > 0) return;
            foreach (var n in AllNodes())
            {
                n.TreeNode.Text = NodeText(n);
                ApplyStyle(n);
            }
        }

        static readonly Bitmap scratch = new Bitmap(1, 1);

        string NodeText(TreeListNode node)
        {
            var parts = new List<string>();
            using (var g = Graphics.FromImage(scratch))
                foreach (var c in VisibleColumns())
                {
                    var text = CellText(Field(node.Record, c.FieldName));
                    if (CustomDrawNodeCell != null)
                    {
                        // A cell whose drawing the handler takes over shows nothing of its own.
                        var args = new CustomDrawNodeCellEventArgs(g, new Rectangle(0, 0, 1, 1), node, c, text);
                        CustomDrawNodeCell(this, args);
                        if (args.Handled) text = string.Empty;
                    }
                    parts.Add(text);
                }
            return string.Join("   ", parts.Where(p => p.Length > 0));
        }

        static string CellText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (value is bool) return (bool)value ? "\u2611" : "\u2610";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        void ApplyStyle(TreeListNode node)
        {
            if (NodeCellStyle == null) return;
            var appearance = new AppearanceObject { Font = view.Font };
            appearance.Options.UseFont = false;
            // NodeCellStyle is raised once per node, for the first visible column only, and its
            // colours and font apply to the whole node, whereas DevExpress raises it for each
            // cell.
            NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, VisibleColumns().FirstOrDefault(), appearance));
            if (appearance.Options.UseBackColor) node.TreeNode.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) node.TreeNode.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont && appearance.Font != view.Font) node.TreeNode.NodeFont = appearance.Font;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        bool visible;
        int visibleIndex = -1;
        internal TreeList TreeList;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        void Changed() { if (TreeList != null) TreeList.ColumnsChanged(); }
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = owner;
            owner.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        static readonly object placeholderTag = new object();

        internal TreeListNode(TreeList treeList, object record, object key, int level)
        {
            TreeList = treeList;
            Record = record;
            Key = key;
            Level = level;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(TreeNode.Nodes);
        }

        internal static TreeListNode Of(TreeNode node) { return node == null ? null : node.Tag as TreeListNode; }

        internal TreeNode TreeNode { get; private set; }
        internal object Record { get; private set; }
        internal object Key { get; private set; }

        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public int Level { get; private set; }
        /// <summary>
        /// Id is the node's position among its siblings here, so nodes under different parents
        /// share values, unlike DevExpress, where Id is unique in the tree.
        /// </summary>
        public int Id { get { return TreeNode.Index; } }
        public object Tag { get; set; }

        public object GetValue(string fieldName) { return TreeList.Field(Record, fieldName); }
        public object GetValue(TreeListColumn column) { return GetValue(column.FieldName); }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        /// <summary>A node whose children are not loaded yet gets an expand button (a placeholder child).</summary>
        public bool HasChildren
        {
            get { return TreeNode.Nodes.Count > 0; }
            set
            {
                if (value && TreeNode.Nodes.Count == 0)
                    TreeNode.Nodes.Add(new TreeNode { Tag = placeholderTag });
                else if (!value)
                    RemovePlaceholder();
            }
        }

        internal bool HasPlaceholder { get { return TreeNode.Nodes.Cast<TreeNode>().Any(n => n.Tag == placeholderTag); } }

        internal void RemovePlaceholder()
        {
            foreach (var tn in TreeNode.Nodes.Cast<TreeNode>().Where(n => n.Tag == placeholderTag).ToList())
                tn.Remove();
        }

        public int ImageIndex { get { return TreeNode.ImageIndex; } set { TreeNode.ImageIndex = value; } }
        public int SelectImageIndex { get { return TreeNode.SelectedImageIndex; } set { TreeNode.SelectedImageIndex = value; } }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        IEnumerable<TreeListNode> Items() { return nodes.Cast<TreeNode>().Select(TreeListNode.Of).Where(n => n != null); }

        public int Count { get { return Items().Count(); } }
        public TreeListNode FirstNode { get { return Items().FirstOrDefault(); } }
        public TreeListNode this[int index] { get { return Items().ElementAt(index); } }
        public IEnumerator GetEnumerator() { return Items().ToList().GetEnumerator(); }
    }
}
