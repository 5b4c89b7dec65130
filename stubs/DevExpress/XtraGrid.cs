// Stand-in for the DevExpress grid (DevExpress.XtraGrid): a DataGridView showing the rows of the data source in the view's visible columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue + 1;

        readonly DataGridView grid;
        readonly DataGridView detailGrid;
        readonly Panel detailPanel;
        BaseView mainView;
        object dataSource;
        IBindingList boundList;
        INotifyCollectionChanged boundCollection;

        public GridControl()
        {
            grid = NewGrid();
            detailGrid = NewGrid();
            detailGrid.Dock = DockStyle.Fill;
            detailPanel = new Panel { Dock = DockStyle.Bottom, Visible = false };
            detailPanel.Controls.Add(detailGrid);
            Controls.Add(grid);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom, Visible = false });
            Controls.Add(detailPanel);
            grid.BringToFront();
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.Click += (s, e) => OnClick(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            Size = new Size(400, 200);
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            MainView = new GridView();
        }

        static DataGridView NewGrid()
        {
            // Every grid built here is read-only with single full-row selection, whatever the
            // view's OptionsBehavior.Editable says; a DevExpress grid lets cells be edited by
            // default.
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                StandardTab = true
            };
        }

        internal DataGridView Grid { get { return grid; } }

        bool loaded;

        /// <summary>Raised once, when the control is first created.</summary>
        public event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (loaded) return;
            loaded = true;
            if (Load != null) Load(this, EventArgs.Empty);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != null && mainView != value) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    value.SetGridControl(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.Attach(grid);
                    value.SetData(dataSource);
                }
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// The setter ignores its value in this stub, unlike DevExpress, where setting FocusedView
        /// moves focus to that view.
        /// </summary>
        public BaseView FocusedView { get { return detailPanel.Visible && detailGrid.Focused && expandedDetail != null ? expandedDetail : mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// Only stored in this stub, which never draws a navigator; in DevExpress, true shows the
        /// embedded navigator bar at the bottom of the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        /// <summary>
        /// Never read in this stub, so the whole DataSource is bound; in DevExpress, DataMember
        /// picks the table or list inside the data source, such as one table of a DataSet.
        /// </summary>
        public string DataMember { get; set; }
        /// <summary>
        /// Always true in this stub; in DevExpress it is true only when the printing library is
        /// available to the application.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        [Bindable(true)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                if (boundCollection != null) boundCollection.CollectionChanged -= OnCollectionChanged;
                dataSource = value;
                boundList = ResolveList(value) as IBindingList;
                boundCollection = value as INotifyCollectionChanged;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                else if (boundCollection != null) boundCollection.CollectionChanged += OnCollectionChanged;
                if (mainView != null) mainView.SetData(value);
                if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        static object ResolveList(object source)
        {
            var ls = source as IListSource;
            if (ls != null) return ls.GetList();
            var bs = source as BindingSource;
            return bs ?? source;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { grid.Invalidate(); return; }
            RefreshDataSource();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshDataSource();
        }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.SetData(dataSource);
        }

        public void ForceInitialize() { RefreshDataSource(); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate are empty in this stub; in DevExpress they lock and then
        /// resume the control's repainting.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public void ShowPrintPreview()
        {
            var view = mainView as ColumnView;
            if (view != null)
                TablePreview.Show(FindForm(), Text, view.ExportTable());
        }

        public void ExportToXlsx(string path) { ((ColumnView)mainView).ExportToXlsx(path); }
        public void ExportToXls(string path) { ((ColumnView)mainView).ExportToXls(path); }
        public void ExportToCsv(string path) { ((ColumnView)mainView).ExportToCsv(path); }
        public void ExportToPdf(string path) { ((ColumnView)mainView).ExportToPdf(path); }

        // Master-detail: the detail of the focused master row shows below the grid.
        BaseView expandedDetail;
        internal BaseView ExpandedDetail { get { return expandedDetail; } }

        internal void ShowDetail(BaseView detail, object childList)
        {
            if (expandedDetail != null && expandedDetail != detail) expandedDetail.Detach();
            expandedDetail = detail;
            if (detail == null)
            {
                detailPanel.Visible = false;
                Controls.OfType<Splitter>().First().Visible = false;
                return;
            }
            detailPanel.Visible = true;
            Controls.OfType<Splitter>().First().Visible = true;
            detail.SetGridControl(this);
            detail.Attach(detailGrid);
            detail.SetData(childList);
            // The detail is as tall as its rows, at most half of the grid.
            int rowsHeight = detailGrid.Rows.Cast<DataGridViewRow>().Sum(r => r.Height);
            int height = (detailGrid.ColumnHeadersVisible ? detailGrid.ColumnHeadersHeight : 0) + rowsHeight + SystemInformation.HorizontalScrollBarHeight + 4;
            detailPanel.Height = Math.Max(detailGrid.RowTemplate.Height * 2, Math.Min(height, Height / 2));
            detailGrid.PerformLayout();
        }
    }

    public class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.SetGridControl(owner);
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : System.Collections.ObjectModel.Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }

        internal GridLevelNode FindByTemplate(BaseView view)
        {
            foreach (var n in this)
            {
                if (n.LevelTemplate == view) return n;
                var inner = n.Nodes.FindByTemplate(view);
                if (inner != null) return inner;
            }
            return null;
        }
    }

    public class GridLevelTree
    {
        public GridLevelTree() { Nodes = new GridLevelNodeCollection(); }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class NavigatorButton
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
    }

    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public string TextStringFormat { get; set; }
    }

    public abstract class GridSummaryItem
    {
        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() : base(SummaryItemType.None, null, null) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : System.Collections.ObjectModel.Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMerge { get; set; } = true;
    }

    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            Summary = new GridColumnSummaryItemCollection();
            Width = 75;
        }

        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        string caption;
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                // A shown header takes the new caption.
                var grid = View == null ? null : View.Grid;
                if (grid != null)
                    foreach (DataGridViewColumn c in grid.Columns)
                        if (c.Tag == this) c.HeaderText = GetCaption();
            }
        }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public ColumnView View { get; internal set; }
        // With no caption the header is the field name with a space between its words ("DataZamkniecia": "Data Zamkniecia").
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? System.Text.RegularExpressions.Regex.Replace(FieldName, @"(?<=\p{Ll})(?=\p{Lu})|(?<=\p{Lu})(?=\p{Lu}\p{Ll})", " ") : Caption; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visibleIndex >= 0);
                if (!value) visibleIndex = -1;
                if (View != null) View.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                if (View != null) View.LayoutChanged();
            }
        }
    }

    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(c);
            c.Visible = true;
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.LayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : System.Collections.ObjectModel.Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var s in sortInfos) Items.Add(s);
            view.Resort();
        }

        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos)
        {
            Items.Clear();
            AddRange(sortInfos);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public BaseView ParentView { get; internal set; }
        public object SourceRow { get; internal set; }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public object Tag { get; set; }

        internal void SetGridControl(GridControl grid) { GridControl = grid; }
        internal abstract void Attach(DataGridView grid);
        internal abstract void Detach();
        internal abstract void SetData(object dataSource);

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so each change still refills the grid
        /// at once; in DevExpress they batch changes to the view until EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public void LayoutChanged() { OnLayoutChanged(); }
        protected virtual void OnLayoutChanged() { }
    }

    public class ColumnViewOptionsSelection
    {
        internal event EventHandler Changed;
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; if (Changed != null) Changed(this, EventArgs.Empty); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int focusedRowHandle, object row) { FocusedRowHandle = focusedRowHandle; Row = row; }
        public int FocusedRowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomRowCellEventArgs : EventArgs
    {
        public CustomRowCellEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
            Cell = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo(column, rowHandle, bounds);
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        public object Cell { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Rows and columns of a data source, shown in a DataGridView of the GridControl.</summary>
    public abstract class ColumnView : BaseView
    {
        internal readonly List<object> rows = new List<object>();
        internal List<object> sourceRows = new List<object>();
        readonly HashSet<int> selected = new HashSet<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        DataGridView grid;
        bool syncing;
        object dataSource;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsSelection = new ColumnViewOptionsSelection();
            OptionsSelection.Changed += (s, e) => ApplyOptions();
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsFind = new ColumnViewOptionsFind();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public object DataSource { get { return dataSource; } }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event EventHandler DataSourceChanged;

        public int DataRowCount { get { return rows.Count; } }
        public int RowCount { get { return rows.Count; } }

        public virtual int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocused(value, true); }
        }

        public GridColumn FocusedColumn { get; set; }

        void SetFocused(int handle, bool pushToGrid)
        {
            if (!IsValidRowHandle(handle)) handle = GridControl.InvalidRowHandle;
            if (handle == focusedRowHandle) return;
            var prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (!OptionsSelection.MultiSelect)
            {
                selected.Clear();
                if (handle >= 0) selected.Add(handle);
            }
            if (pushToGrid && grid != null && !syncing)
            {
                syncing = true;
                try
                {
                    if (handle >= 0 && grid.ColumnCount > 0)
                    {
                        var col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                        if (col != null) grid.CurrentCell = grid[col.Index, handle];
                        if (!OptionsSelection.MultiSelect) { grid.ClearSelection(); grid.Rows[handle].Selected = true; }
                    }
                    else
                        grid.CurrentCell = null;
                }
                finally { syncing = false; }
            }
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, handle));
            if (FocusedRowObjectChanged != null) FocusedRowObjectChanged(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
            OnFocusedRowChanged(prev, handle);
        }

        protected virtual void OnFocusedRowChanged(int prev, int handle) { }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }

        /// <summary>The row handle of a row of the data source (by its index there).</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (dataSourceIndex < 0 || dataSourceIndex >= sourceRows.Count) return GridControl.InvalidRowHandle;
            var row = sourceRows[dataSourceIndex];
            var handle = rows.IndexOf(row);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? sourceRows.IndexOf(rows[rowHandle]) : -1;
        }

        public int FindRow(object row)
        {
            if (row == null) return GridControl.InvalidRowHandle;
            var i = rows.IndexOf(row);
            return i < 0 ? GridControl.InvalidRowHandle : i;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++)
                if (Equals(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return IsValidRowHandle(rowHandle) ? Field(rows[rowHandle], fieldName) : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return IsValidRowHandle(rowHandle) ? DisplayText(rowHandle, column) : string.Empty;
        }

        public string GetFocusedDisplayText()
        {
            var column = FocusedColumn;
            if (column == null && grid != null && grid.CurrentCell != null && grid.CurrentCell.ColumnIndex >= 0)
                column = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (column == null) column = VisibleColumns().FirstOrDefault();
            return column == null ? string.Empty : GetRowCellDisplayText(focusedRowHandle, column);
        }

        public int[] GetSelectedRows()
        {
            if (OptionsSelection.MultiSelect)
                return selected.Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (selected.Add(rowHandle)) { PushSelection(); RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        }

        public void UnselectRow(int rowHandle)
        {
            if (selected.Remove(rowHandle)) { PushSelection(); RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        }

        public void SelectAll()
        {
            for (int i = 0; i < rows.Count; i++) selected.Add(i);
            PushSelection();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            selected.Clear();
            PushSelection();
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        int selectionLock;
        public void BeginSelection() { selectionLock++; }
        public void EndSelection()
        {
            if (selectionLock > 0) selectionLock--;
            if (selectionLock == 0) RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        void RaiseSelectionChanged(CollectionChangeAction action, int row)
        {
            if (selectionLock == 0 && SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(action, row));
        }

        /// <summary>Rows are selected by ticking a check box in a first column, apart from the focused row.</summary>
        bool CheckBoxSelection
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect; }
        }

        void PushSelection()
        {
            if (grid == null || syncing) return;
            if (CheckBoxSelection) { grid.InvalidateColumn(0); return; }
            syncing = true;
            try
            {
                foreach (DataGridViewRow r in grid.Rows)
                    r.Selected = selected.Contains(r.Index);
            }
            finally { syncing = false; }
        }

        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            var drv = row as System.Data.DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            var dr = row as System.Data.DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            if (prop != null) return prop.GetValue(row);
            // A dotted name ("UzytkownikST.Imie") walks the properties of the nested objects.
            var dot = member.IndexOf('.');
            return dot > 0 ? Field(Field(row, member.Substring(0, dot)), member.Substring(dot + 1)) : null;
        }

        public IEnumerable<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex);
        }

        internal string DisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column.FieldName);
            string text;
            // A lookup column editor shows the text of the row its value points at.
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            if (lookup != null && lookup.DataSource != null && value != null && value != DBNull.Value)
            {
                var row = DevExpress.XtraEditors.LookUpEditBase.ListRows(lookup.DataSource).FirstOrDefault(r =>
                {
                    var v = string.IsNullOrEmpty(lookup.ValueMember) ? r : Field(r, lookup.ValueMember);
                    return Equals(v, value) || Equals(Convert.ToString(v, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture));
                });
                if (row != null) value = Field(row, lookup.DisplayMember) ?? value;
            }
            // Booleans show as the words "Tak" and "Nie", and decimals, doubles and floats without
            // a format get two decimals ("N2"). A DevExpress grid shows a check box for a boolean
            // column by default and does not add a default number format.
            if (value == null || value == DBNull.Value) text = string.Empty;
            else if (value is bool) text = (bool)value ? "Tak" : "Nie";
            else if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                text = string.Format(CultureInfo.CurrentCulture, column.DisplayFormat.FormatString.Contains("{") ? column.DisplayFormat.FormatString : "{0:" + column.DisplayFormat.FormatString + "}", value);
            else if (value is DateTime) text = ((DateTime)value).TimeOfDay == TimeSpan.Zero ? ((DateTime)value).ToShortDateString() : ((DateTime)value).ToString("g", CultureInfo.CurrentCulture);
            else if (value is decimal || value is double || value is float) text = string.Format(CultureInfo.CurrentCulture, "{0:N2}", value);
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(column, GetDataSourceRowIndex(rowHandle), value, text);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        internal override void SetData(object source)
        {
            dataSource = source;
            var focusedRow = GetFocusedRow();
            sourceRows = DevExpress.XtraEditors.LookUpEditBase.ListRows(source).ToList();
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && source != null)
                PopulateColumns(source);
            selected.Clear();
            focusedRowHandle = GridControl.InvalidRowHandle;
            SortRows();
            Refill();
            var handle = FindRow(focusedRow);
            SetFocused(handle >= 0 ? handle : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle, true);
            if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
        }

        /// <summary>A column for each field of the data source's rows (known also from an empty list or table).</summary>
        void PopulateColumns(object source)
        {
            var props = source is System.Collections.IEnumerable || source is IListSource
                ? ListBindingHelper.GetListItemProperties(source)
                : TypeDescriptor.GetProperties(source);
            bool table = source is System.Data.DataTable || source is System.Data.DataView || source is System.Data.DataSet;
            foreach (PropertyDescriptor p in props)
            {
                if (!p.IsBrowsable) continue;
                if (table) { Columns.AddVisible(p.Name); continue; }
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid))) continue;
                // [Display(Name)], [Display(AutoGenerateField = false)] and [DisplayFormat] of the property.
                var display = p.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayAttribute)] as System.ComponentModel.DataAnnotations.DisplayAttribute;
                if (display != null && display.GetAutoGenerateField() == false) continue;
                var column = Columns.AddVisible(p.Name, display != null && display.GetName() != null ? display.GetName() : null);
                var format = p.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayFormatAttribute)] as System.ComponentModel.DataAnnotations.DisplayFormatAttribute;
                if (format != null) column.DisplayFormat.FormatString = format.DataFormatString;
            }
        }

        public override void RefreshData()
        {
            SetData(dataSource);
        }

        internal void Resort()
        {
            if (sourceRows.Count == 0) return;
            SortRows();
            Refill();
        }

        void SortRows()
        {
            rows.Clear();
            rows.AddRange(sourceRows);
            var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).ToList();
            if (sorts.Count == 0)
                sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).Select(c => new GridColumnSortInfo(c, c.SortOrder)).ToList();
            if (sorts.Count == 0) return;
            IOrderedEnumerable<object> ordered = null;
            foreach (var s in sorts)
            {
                var field = s.Column.FieldName;
                Func<object, object> key = r => Field(r, field);
                var comparer = Comparer<object>.Create(CompareValues);
                if (ordered == null)
                    ordered = s.SortOrder == ColumnSortOrder.Descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer);
                else
                    ordered = s.SortOrder == ColumnSortOrder.Descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer);
            }
            var list = ordered.ToList();
            rows.Clear();
            rows.AddRange(list);
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            var ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        // The DataGridView side.

        internal DataGridView Grid { get { return grid; } }

        internal override void Attach(DataGridView dgv)
        {
            if (grid == dgv) return;
            Detach();
            grid = dgv;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.ColumnHeaderMouseClick += OnHeaderClick;
            grid.CellDoubleClick += OnCellDoubleClick;
            grid.CellClick += OnCellClick;
            grid.HandleCreated += OnGridCreated;
            grid.VisibleChanged += OnGridCreated;
            grid.MouseDown += OnUserInput;
            grid.KeyDown += OnUserKeyDown;
            grid.MouseUp += OnUserInputEnd;
            grid.KeyUp += OnUserKeyUp;
            Refill();
        }

        internal override void Detach()
        {
            if (grid == null) return;
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellPainting -= OnCellPainting;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.SelectionChanged -= OnGridSelectionChanged;
            grid.ColumnHeaderMouseClick -= OnHeaderClick;
            grid.CellDoubleClick -= OnCellDoubleClick;
            grid.CellClick -= OnCellClick;
            grid.HandleCreated -= OnGridCreated;
            grid.VisibleChanged -= OnGridCreated;
            grid.MouseDown -= OnUserInput;
            grid.KeyDown -= OnUserKeyDown;
            grid.MouseUp -= OnUserInputEnd;
            grid.KeyUp -= OnUserKeyUp;
            grid = null;
        }

        protected override void OnLayoutChanged()
        {
            if (grid != null && !syncing) Refill();
        }

        protected virtual void ApplyOptions()
        {
            if (grid != null && !syncing) Refill();
        }

        internal void Refill()
        {
            if (grid == null) return;
            syncing = true;
            try
            {
                grid.SuspendLayout();
                grid.RowCount = 0;
                grid.Columns.Clear();
                if (CheckBoxSelection)
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = string.Empty, Width = 24, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable });
                foreach (var c in VisibleColumns())
                {
                    var col = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.GetCaption(),
                        Name = c.Name ?? c.FieldName,
                        Width = Math.Max(c.MinWidth, Math.Max(20, c.Width)),
                        Tag = c,
                        SortMode = DataGridViewColumnSortMode.Programmatic
                    };
                    if (c.AppearanceCell.Options.UseTextOptions)
                        col.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
                    if (c.AppearanceHeader.Options.UseTextOptions)
                        col.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment);
                    if (c.AppearanceCell.Options.UseFont && c.AppearanceCell.Font != null) col.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    if (c.AppearanceCell.Options.UseForeColor) col.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    grid.Columns.Add(col);
                }
                ApplyGridOptions(grid);
                grid.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxSelection;
                grid.RowCount = grid.ColumnCount == 0 ? 0 : rows.Count;
                grid.ResumeLayout();
                grid.ClearSelection();
                if (IsValidRowHandle(focusedRowHandle) && grid.ColumnCount > 0)
                {
                    grid.CurrentCell = grid[0, focusedRowHandle];
                    grid.Rows[focusedRowHandle].Selected = true;
                }
                if (!CheckBoxSelection)
                    foreach (var i in selected.Where(i => i < grid.RowCount)) grid.Rows[i].Selected = true;
            }
            finally { syncing = false; }
            grid.Invalidate();
        }

        protected virtual void ApplyGridOptions(DataGridView dgv) { }

        static DataGridViewContentAlignment Align(HorzAlignment a)
        {
            return a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null && IsValidRowHandle(e.RowIndex))
                e.Value = DisplayText(e.RowIndex, column);
            else if (column == null && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = selected.Contains(e.RowIndex);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null && e.RowIndex >= 0)
                FormatCell(e.RowIndex, column, e.CellStyle);
        }

        protected virtual void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null)
                e.Handled = PaintCell(e, column);
        }

        protected virtual bool PaintCell(DataGridViewCellPaintingEventArgs e, GridColumn column) { return false; }

        /// <summary>A grid that is being shown selects its first cell by itself: the view's focus and selection are put back.</summary>
        void OnGridCreated(object sender, EventArgs e)
        {
            var g = grid;
            if (g == null || !g.IsHandleCreated) return;
            g.BeginInvoke((Action)(() => { if (grid == g) PushFocus(); }));
        }

        void PushFocus()
        {
            syncing = true;
            try
            {
                grid.ClearSelection();
                if (IsValidRowHandle(focusedRowHandle) && grid.ColumnCount > 0 && focusedRowHandle < grid.RowCount)
                {
                    var col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (col != null) grid.CurrentCell = grid[col.Index, focusedRowHandle];
                    grid.Rows[focusedRowHandle].Selected = true;
                }
                if (!CheckBoxSelection)
                    foreach (var i in selected.Where(i => i < grid.RowCount)) grid.Rows[i].Selected = true;
            }
            finally { syncing = false; }
        }

        // Only the user's clicks and keys move the focused row; the grid's own moves (when shown, refilled) are undone.
        bool userInput;
        void OnUserInput(object sender, MouseEventArgs e) { userInput = true; }
        void OnUserInputEnd(object sender, MouseEventArgs e) { userInput = false; }
        void OnUserKeyDown(object sender, KeyEventArgs e) { userInput = true; if (KeyDown != null) KeyDown(this, e); }
        void OnUserKeyUp(object sender, KeyEventArgs e) { userInput = false; }

        public event KeyEventHandler KeyDown;

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            if (!userInput)
            {
                if (grid.CurrentCell.RowIndex != focusedRowHandle) OnGridCreated(grid, EventArgs.Empty);
                return;
            }
            syncing = true;
            try
            {
                var cc = grid.CurrentCell.ColumnIndex;
                FocusedColumn = cc >= 0 ? grid.Columns[cc].Tag as GridColumn : null;
                SetFocused(grid.CurrentCell.RowIndex, false);
            }
            finally { syncing = false; }
        }

        void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing || !OptionsSelection.MultiSelect || CheckBoxSelection || !userInput) return;
            selected.Clear();
            foreach (DataGridViewRow r in grid.SelectedRows) selected.Add(r.Index);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        /// <summary>
        /// Each header click here replaces the whole sort with this one column. DevExpress also
        /// lets Shift+click add the column to the existing sort.
        /// </summary>
        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || !column.OptionsColumn.AllowSort || string.IsNullOrEmpty(column.FieldName)) return;
            var current = SortInfo.FirstOrDefault(s => s.Column == column);
            var order = current != null && current.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            var focused = GetFocusedRow();
            SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(column, order) });
            var idx = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (idx != null) idx.HeaderCell.SortGlyphDirection = order == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
            focusedRowHandle = GridControl.InvalidRowHandle;
            SetFocused(FindRow(focused), true);
        }

        void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CheckBoxSelection && e.RowIndex >= 0 && e.ColumnIndex == 0 && grid.Columns[0] is DataGridViewCheckBoxColumn)
            {
                if (selected.Contains(e.RowIndex)) UnselectRow(e.RowIndex); else SelectRow(e.RowIndex);
                return;
            }
            if (e.RowIndex >= 0 && Click != null) Click(this, EventArgs.Empty);
        }

        // Export of the shown rows and columns.

        internal TableData ExportTable()
        {
            var columns = VisibleColumns().ToList();
            var table = new TableData { Captions = columns.Select(c => c.GetCaption()).ToList() };
            for (int i = 0; i < rows.Count; i++)
            {
                table.Rows.Add(columns.Select(c => new TableCell(GetRowCellValue(i, c.FieldName), DisplayText(i, c))).ToList());
                ExportDetail(table, i);
            }
            return table;
        }

        internal virtual void ExportDetail(TableData table, int rowHandle) { }

        public void ExportToXlsx(string filePath) { TableExport.Write(ExportTable(), ExportTarget.Xlsx, filePath); }
        public void ExportToXls(string filePath) { TableExport.Write(ExportTable(), ExportTarget.Xls, filePath); }
        public void ExportToCsv(string filePath) { TableExport.Write(ExportTable(), ExportTarget.Csv, filePath); }
        public void ExportToPdf(string filePath) { TableExport.Write(ExportTable(), ExportTarget.Pdf, filePath); }
        public void ExportToXlsx(Stream stream) { TableExport.Write(ExportTable(), ExportTarget.Xlsx, stream); }
        public void ExportToXls(Stream stream) { TableExport.Write(ExportTable(), ExportTarget.Xls, stream); }
        public void ExportToCsv(Stream stream) { TableExport.Write(ExportTable(), ExportTarget.Csv, stream); }
        public void ExportToPdf(Stream stream) { TableExport.Write(ExportTable(), ExportTarget.Pdf, stream); }
        public void Export(ExportTarget target, Stream stream) { TableExport.Write(ExportTable(), target, stream); }
        public void Export(ExportTarget target, string filePath) { TableExport.Write(ExportTable(), target, filePath); }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    public class CardOptionsView
    {
        public bool ShowQuickCustomizeButton { get; set; } = true;
    }

    /// <summary>Cards are shown as the rows of the grid, one column a field.</summary>
    public class CardView : ColumnView
    {
        public CardViewAppearances Appearance { get; } = new CardViewAppearances();
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public string CardCaptionFormat { get; set; }
        public int MaximumCardRows { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        bool allowCellMerge;
        public bool AllowCellMerge { get { return allowCellMerge; } set { allowCellMerge = value; if (Changed != null) Changed(this, EventArgs.Empty); } }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Only stored in this stub: no group panel is drawn and rows are never grouped. DevExpress
        /// shows the group panel by default and groups rows by the columns dragged into it.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        /// <summary>
        /// Only stored in this stub: no footer is drawn and the columns' Summary items are never
        /// computed. In DevExpress, true shows the footer with those summaries.
        /// </summary>
        public bool ShowFooter { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex, string relationName) : base(rowHandle, relationIndex) { RelationName = relationName; }
        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex, bool isEmpty) : base(rowHandle, relationIndex) { IsEmpty = isEmpty; }
        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle, int relationCount) { RowHandle = rowHandle; RelationCount = relationCount; }
        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object value1, object value2)
        {
            RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = value1; CellValue2 = value2;
        }

        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue1 { get; private set; }
        public object CellValue2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class GridView : ColumnView
    {
        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsView = new GridOptionsView();
            OptionsView.Changed += (s, e) => { if (Grid != null) Grid.Invalidate(); };
            OptionsNavigation = new GridOptionsNavigation();
            OptionsDetail = new GridOptionsDetail();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
        }

        /// <summary>
        /// The ownerGrid argument is ignored here, so the view gets no GridControl until one is
        /// assigned. The DevExpress constructor ties the new view to that grid control.
        /// </summary>
        public GridView(GridControl ownerGrid) : this() { }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public new GridOptionsBehavior OptionsBehavior { get { return optionsBehavior ?? (optionsBehavior = new GridOptionsBehavior()); } }
        GridOptionsBehavior optionsBehavior;
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CellMergeEventHandler CellMerge;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;

        public System.Data.DataRow GetDataRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            var drv = row as System.Data.DataRowView;
            return drv != null ? drv.Row : row as System.Data.DataRow;
        }

        public void BestFitColumns()
        {
            if (Grid != null && Grid.ColumnCount > 0)
            {
                Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                // The fitted widths become the columns' own, so a later refill (a column hidden, cells merged) keeps them.
                foreach (DataGridViewColumn c in Grid.Columns)
                    if (c.Tag is GridColumn column) column.Width = c.Width;
            }
        }

        public object GetViewInfo()
        {
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);
        }

        protected override void ApplyGridOptions(DataGridView dgv)
        {
            dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            dgv.CellBorderStyle = OptionsView.ShowHorizontalLines != DefaultBoolean.False ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleVertical;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (OptionsView.ColumnAutoWidth)
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    var gc = c.Tag as GridColumn;
                    if (gc == null) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Width = 24; continue; }
                    c.FillWeight = Math.Max(1, gc.Width);
                    if (gc.OptionsColumn.FixedWidth) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Width = gc.Width; }
                }
            if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.Row.Options.UseBackColor) dgv.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.Empty.Options.UseBackColor) dgv.BackgroundColor = Appearance.Empty.BackColor;
            if (Appearance.SelectedRow.Options.UseBackColor) dgv.DefaultCellStyle.SelectionBackColor = Appearance.SelectedRow.BackColor;
            if (Appearance.SelectedRow.Options.UseForeColor) dgv.DefaultCellStyle.SelectionForeColor = Appearance.SelectedRow.ForeColor;
            if (Appearance.FocusedRow.Options.UseBackColor) dgv.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (Appearance.FocusedRow.Options.UseForeColor) dgv.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
        }

        protected override void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            if (RowCellStyle == null) return;
            var appearance = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, appearance) { CellValue = GetRowCellValue(rowHandle, column.FieldName) });
            if (appearance.Options.UseBackColor) style.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont && appearance.Font != null) style.Font = appearance.Font;
        }

        /// <summary>With AllowCellMerge, equal neighbouring cells merge unless CellMerge rules otherwise.</summary>
        bool MergesWithNext(int rowHandle, GridColumn column)
        {
            if (!OptionsView.AllowCellMerge || !column.OptionsColumn.AllowMerge || !IsValidRowHandle(rowHandle) || !IsValidRowHandle(rowHandle + 1)) return false;
            var value1 = GetRowCellValue(rowHandle, column);
            var value2 = GetRowCellValue(rowHandle + 1, column);
            var args = new CellMergeEventArgs(rowHandle, rowHandle + 1, column, value1, value2) { Merge = Equals(value1, value2) };
            if (CellMerge != null) CellMerge(this, args);
            return args.Handled ? args.Merge : Equals(value1, value2);
        }

        protected override bool PaintCell(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            if (CustomDrawCell == null && OptionsView.AllowCellMerge)
            {
                // A merged cell draws no line to the cell below it and no text under the first cell of its run.
                bool above = MergesWithNext(e.RowIndex - 1, column), below = MergesWithNext(e.RowIndex, column);
                if (!above && !below) return false;
                if (below) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                e.Paint(e.ClipBounds, above ? DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground : DataGridViewPaintParts.All);
                return true;
            }
            if (CustomDrawCell == null) return false;
            var appearance = new AppearanceObject();
            appearance.BackColor = e.CellStyle.BackColor;
            appearance.ForeColor = e.CellStyle.ForeColor;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column.FieldName), Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, args);
            if (!args.Handled)
                e.PaintContent(e.ClipBounds);
            return true;
        }

        // Master-detail: the detail of the focused row shows below the grid.

        int expandedRow = GridControl.InvalidRowHandle;
        int expandedRelation;
        BaseView expandedView;

        GridLevelNode LevelNode()
        {
            if (GridControl == null) return null;
            if (GridControl.MainView == this)
                return RootNode();
            return GridControl.LevelTree.Nodes.FindByTemplate(this);
        }

        GridLevelNode RootNode()
        {
            var root = new GridLevelNode();
            foreach (var n in GridControl.LevelTree.Nodes) root.Nodes.Add(n);
            return root;
        }

        /// <summary>The relations the row's data gives: child relations of a table row, list properties of an object.</summary>
        List<string> DataRelations(int rowHandle)
        {
            var row = GetRow(rowHandle);
            var drv = row as System.Data.DataRowView;
            if (drv != null) return drv.Row.Table.ChildRelations.Cast<System.Data.DataRelation>().Select(r => r.RelationName).ToList();
            if (row == null) return new List<string>();
            return TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable && typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray)
                .Select(p => p.Name).ToList();
        }

        public int GetRelationCount(int rowHandle)
        {
            var node = LevelNode();
            var count = node != null && node.Nodes.Count > 0 ? node.Nodes.Count : DataRelations(rowHandle).Count;
            var args = new MasterRowGetRelationCountEventArgs(rowHandle, count);
            if (MasterRowGetRelationCount != null) MasterRowGetRelationCount(this, args);
            return args.RelationCount;
        }

        public string GetRelationName(int rowHandle, int relationIndex)
        {
            var node = LevelNode();
            string name = null;
            if (node != null && node.Nodes.Count > 0) { if (relationIndex < node.Nodes.Count) name = node.Nodes[relationIndex].RelationName; }
            else
            {
                var relations = DataRelations(rowHandle);
                if (relationIndex >= 0 && relationIndex < relations.Count) name = relations[relationIndex];
            }
            var args = new MasterRowGetRelationNameEventArgs(rowHandle, relationIndex, name);
            if (MasterRowGetRelationName != null) MasterRowGetRelationName(this, args);
            return args.RelationName;
        }

        public bool CanExpandMasterRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || GetRelationCount(rowHandle) == 0) return false;
            // A relation of the data is empty when its list has no rows.
            bool empty = false;
            if (MasterRowGetChildList == null)
            {
                var list = ChildList(rowHandle, 0);
                empty = list == null || list.Count == 0;
            }
            var args = new MasterRowEmptyEventArgs(rowHandle, 0, empty);
            if (MasterRowEmpty != null) MasterRowEmpty(this, args);
            return !args.IsEmpty;
        }

        IList ChildList(int rowHandle, int relationIndex)
        {
            var args = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
            if (MasterRowGetChildList != null) MasterRowGetChildList(this, args);
            if (args.ChildList != null) return args.ChildList;
            var name = GetRelationName(rowHandle, relationIndex);
            var row = GetRow(rowHandle);
            var drv = row as System.Data.DataRowView;
            if (drv != null && name != null && drv.Row.Table.ChildRelations.Contains(name)) return drv.CreateChildView(name);
            var value = Field(row, name);
            var list = value as IList;
            return list ?? (value as IEnumerable)?.Cast<object>().ToList();
        }

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            return rowHandle == expandedRow && relationIndex == expandedRelation ? expandedView : null;
        }

        public BaseView GetVisibleDetailView(int rowHandle)
        {
            return rowHandle == expandedRow ? expandedView : null;
        }

        /// <summary>
        /// In this stub the detail follows focus: focusing a master row shows its first relation
        /// below the grid, and a row that cannot expand hides the detail. In DevExpress, master
        /// rows expand in place under the row, through their expand button or ExpandMasterRow, and
        /// focusing a row does not expand it.
        /// </summary>
        protected override void OnFocusedRowChanged(int prev, int handle)
        {
            if (GridControl != null && GridControl.MainView == this)
                Expand(CanExpandMasterRow(handle) ? handle : GridControl.InvalidRowHandle, 0);
        }

        /// <summary>The detail view that shows a relation: the level's template for it, or null when the level tree has none.</summary>
        BaseView DetailTemplate(int rowHandle, int relationIndex)
        {
            var name = GetRelationName(rowHandle, relationIndex);
            var node = LevelNode();
            var template = node == null ? null : node.Nodes.FirstOrDefault(n => n.RelationName == name);
            return template != null ? template.LevelTemplate : null;
        }

        /// <summary>A master row is exported with the captions and rows of its detail below it, one column in.</summary>
        internal override void ExportDetail(TableData table, int rowHandle)
        {
            if (!CanExpandMasterRow(rowHandle)) return;
            var template = DetailTemplate(rowHandle, 0) as ColumnView;
            var detail = new GridView();
            if (template != null)
                foreach (var c in template.VisibleColumns())
                {
                    var copy = new GridColumn { FieldName = c.FieldName, Caption = c.Caption, ColumnEdit = c.ColumnEdit };
                    copy.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    detail.Columns.Add(copy);
                    copy.Visible = true;
                }
            detail.SetData(ChildList(rowHandle, 0));
            var part = detail.ExportTable();
            table.Rows.Add(new[] { new TableCell(null, null) }.Concat(part.Captions.Select(c => new TableCell(c, c))).ToList());
            foreach (var r in part.Rows) table.Rows.Add(new[] { new TableCell(null, null) }.Concat(r).ToList());
        }

        void Expand(int rowHandle, int relationIndex)
        {
            if (GridControl == null) return;
            var old = expandedRow;
            if (rowHandle < 0)
            {
                expandedRow = GridControl.InvalidRowHandle;
                expandedView = null;
                GridControl.ShowDetail(null, null);
                if (old >= 0 && MasterRowCollapsed != null) MasterRowCollapsed(this, new CustomMasterRowEventArgs(old, expandedRelation));
                return;
            }
            var view = DetailTemplate(rowHandle, relationIndex) ?? new GridView();
            view.ParentView = this;
            view.SourceRowHandle = rowHandle;
            view.SourceRow = GetRow(rowHandle);
            expandedRow = rowHandle;
            expandedRelation = relationIndex;
            expandedView = view;
            GridControl.ShowDetail(view, ChildList(rowHandle, relationIndex));
            if (MasterRowExpanded != null) MasterRowExpanded(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class GridCellInfo
    {
        internal GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds) { Column = column; RowHandle = rowHandle; Bounds = bounds; }
        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public ObjectState State { get; internal set; }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; DataBounds = bounds; }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public Rectangle DataBounds { get; private set; }
    }

    public class GridRowInfoCollection : List<GridRowInfo>
    {
        public GridRowInfo FindRow(int rowHandle) { return this.FirstOrDefault(r => r.RowHandle == rowHandle); }
    }

    public class GridViewInfo
    {
        internal GridViewInfo(GridView view)
        {
            var grid = view.GridControl == null ? null : view.GridControl.Grid;
            RowsInfo = new GridRowInfoCollection();
            ColumnRowHeight = grid == null ? 20 : grid.ColumnHeadersHeight;
            MinRowHeight = grid == null ? 20 : grid.RowTemplate.Height;
            if (grid != null && grid.RowCount > 0 && grid.Columns.Count > 0)
            {
                int first = grid.FirstDisplayedScrollingRowIndex;
                for (int i = Math.Max(0, first); i >= 0 && i < grid.RowCount; i++)
                {
                    var rect = grid.GetRowDisplayRectangle(i, false);
                    if (rect.Height == 0) break;
                    RowsInfo.Add(new GridRowInfo(i, rect));
                }
            }
        }

        public int ColumnRowHeight { get; private set; }
        public int MinRowHeight { get; private set; }
        public GridRowInfoCollection RowsInfo { get; private set; }
        public GridRowInfo GetGridRowInfo(int rowHandle) { return RowsInfo.FindRow(rowHandle); }
    }
}
