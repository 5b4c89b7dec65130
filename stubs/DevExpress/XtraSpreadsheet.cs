// Stand-in for the DevExpress spreadsheet and Excel data source (DevExpress.XtraSpreadsheet, .Spreadsheet, .DataAccess): a workbook read with NPOI and shown in a grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xls, Csv, Text, Xlsm, OpenXml = Xlsx }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public enum SpreadsheetElementVisibility { Default, Visible, Hidden }

    public class SpreadsheetColumnBehaviorOptions { public DocumentCapability AutoFit { get; set; } }
    public class SpreadsheetBehaviorOptions { public SpreadsheetColumnBehaviorOptions Column { get; } = new SpreadsheetColumnBehaviorOptions(); }
    public class SpreadsheetTabSelectorOptions { public SpreadsheetElementVisibility Visibility { get; set; } }

    public class SpreadsheetControlOptions
    {
        public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
        public SpreadsheetTabSelectorOptions TabSelector { get; } = new SpreadsheetTabSelectorOptions();
    }

    /// <summary>Shows the first sheet of a workbook; Save As writes the loaded workbook.</summary>
    public class SpreadsheetControl : Control
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 40
        };
        byte[] document;
        DocumentFormat format;

        public SpreadsheetControl()
        {
            Controls.Add(grid);
        }

        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        public bool ReadOnly { get; set; }
        public object MenuManager { get; set; }

        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            document = buffer;
            this.format = format;
            grid.Rows.Clear();
            grid.Columns.Clear();
            if (buffer == null || buffer.Length == 0) return;
            IWorkbook book;
            using (var stream = new MemoryStream(buffer))
                book = format == DocumentFormat.Xls ? (IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook(stream) : new NPOI.XSSF.UserModel.XSSFWorkbook(stream);
            var sheet = book.NumberOfSheets > 0 ? book.GetSheetAt(0) : null;
            if (sheet == null) return;
            var formatter = new DataFormatter(CultureInfo.CurrentCulture);
            int columns = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row != null) columns = Math.Max(columns, row.LastCellNum);
            }
            for (int c = 0; c < columns; c++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ColumnName(c), SortMode = DataGridViewColumnSortMode.NotSortable });
            if (columns == 0) return;
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                var values = new object[columns];
                for (int c = 0; c < columns; c++)
                {
                    var cell = row == null ? null : row.GetCell(c);
                    values[c] = cell == null ? string.Empty : formatter.FormatCellValue(cell);
                }
                grid.Rows.Add(values);
                grid.Rows[grid.Rows.Count - 1].HeaderCell.Value = (r + 1).ToString(CultureInfo.InvariantCulture);
            }
            if (Options.Behavior.Column.AutoFit == DocumentCapability.Enabled)
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        /// <summary>The sheet's cells in the preview window (which saves them as pdf/xlsx/xls/csv).</summary>
        public void ShowPrintPreview()
        {
            var table = new DevExpress.XtraPrinting.TableData { Captions = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList() };
            foreach (DataGridViewRow row in grid.Rows)
                table.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => new DevExpress.XtraPrinting.TableCell(c.Value, Convert.ToString(c.Value, CultureInfo.CurrentCulture))).ToList());
            DevExpress.XtraPrinting.TablePreview.Show(FindForm(), FindForm() == null ? null : FindForm().Text, table);
        }

        public void SaveDocumentAs()
        {
            if (document == null) return;
            var ext = format == DocumentFormat.Xls ? "xls" : "xlsx";
            using (var dialog = new SaveFileDialog { Filter = ext + "|*." + ext })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, document);
        }

        static string ColumnName(int index)
        {
            var name = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }
    }
}

namespace DevExpress.XtraSpreadsheet.UI
{
    using DevExpress.XtraBars;

    public class CommonBar : Bar
    {
        public Control Control { get; set; }
    }

    public class SpreadsheetCommandBarButtonItem : BarItem
    {
        public string CommandName { get; set; }

        internal override string DefaultCaption
        {
            get
            {
                switch (CommandName)
                {
                    case "FilePrintPreview": return "Podgląd wydruku";
                    case "FilePrint": return "Drukuj";
                    case "FileSaveAs": return "Zapisz jako";
                    default: return null;
                }
            }
        }

        internal override void PerformClick()
        {
            base.PerformClick();
            if (Controller == null || Controller.Control == null) return;
            if (CommandName == "FileSaveAs") Controller.Control.SaveDocumentAs();
            else if (CommandName == "FilePrintPreview" || CommandName == "FilePrint") Controller.Control.ShowPrintPreview();
        }

        internal SpreadsheetBarController Controller { get; set; }
    }

    public class SpreadsheetBarController : Component, ISupportInitialize
    {
        public SpreadsheetBarController()
        {
            BarItems = new BarItemCollection(this);
        }

        public BarItemCollection BarItems { get; set; }
        public SpreadsheetControl Control { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public class BarItemCollection : List<BarItem>
        {
            readonly SpreadsheetBarController owner;
            internal BarItemCollection(SpreadsheetBarController owner) { this.owner = owner; }

            public new void Add(BarItem item)
            {
                base.Add(item);
                var command = item as SpreadsheetCommandBarButtonItem;
                if (command != null) command.Controller = owner;
            }
        }
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    /// <summary>A row of an Excel data source; its fields are read through the view's column descriptors.</summary>
    public class ViewRow
    {
        internal ViewRow(object[] values) { Values = values; }
        internal object[] Values { get; private set; }
    }

    public class ViewColumn : PropertyDescriptor
    {
        readonly int index;
        readonly Type type;

        internal ViewColumn(string name, int index, Type type) : base(name, null) { this.index = index; this.type = type; }

        public override Type ComponentType { get { return typeof(ViewRow); } }
        public override bool IsReadOnly { get { return true; } }
        public override Type PropertyType { get { return type; } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((ViewRow)component).Values[index]; }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    public class DataView : List<ViewRow>
    {
        public List<ViewColumn> Columns { get; } = new List<ViewColumn>();
    }
}

namespace DevExpress.DataAccess.Excel
{
    using DevExpress.DataAccess.Native.Excel;

    /// <summary>The first sheet of a workbook file as rows; the first row gives the column names.</summary>
    public class ExcelDataSource : Component, IListSource
    {
        DataView view = new DataView();

        public string FileName { get; set; }
        public bool ContainsListCollection { get { return false; } }
        public System.Collections.IList GetList() { return view; }

        public void Fill()
        {
            view = new DataView();
            IWorkbook book;
            using (var stream = File.OpenRead(FileName))
                book = WorkbookFactory.Create(stream);
            var sheet = book.GetSheetAt(0);
            var header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null) return;
            for (int c = 0; c < header.LastCellNum; c++)
                view.Columns.Add(new ViewColumn(header.GetCell(c) == null ? "Column" + (c + 1) : header.GetCell(c).ToString(), c, typeof(object)));
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null) continue;
                var values = new object[view.Columns.Count];
                for (int c = 0; c < values.Length; c++)
                {
                    var cell = row.GetCell(c);
                    values[c] = cell == null ? null
                        : cell.CellType == CellType.Numeric ? (DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue)
                        : cell.CellType == CellType.Boolean ? (object)cell.BooleanCellValue : cell.ToString();
                }
                view.Add(new ViewRow(values));
            }
        }
    }
}
