// Stand-in for DevExpress reports (DevExpress.XtraReports): the band tree holds what the designers set; the document lists the report's data, previewed in a grid and exported to pdf/xlsx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports
{
    public interface IReport
    {
        void CreateDocument();
        void ShowPreviewDialog();
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public enum Orientation { Horizontal, Vertical }

    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; } = true;
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public string ValueInfo { get; set; }
        public bool AllowNull { get; set; }
    }

    public class ParameterCollection : System.Collections.ObjectModel.Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }

        public Parameter this[string name]
        {
            get
            {
                var p = this.FirstOrDefault(x => x.Name == name);
                if (p == null) throw new KeyNotFoundException("No report parameter " + name + ".");
                return p;
            }
        }
    }

    public abstract class ParameterPanelLayoutItem
    {
    }

    public class ParameterLayoutItem : ParameterPanelLayoutItem
    {
        public ParameterLayoutItem(Parameter parameter, Orientation labelOrientation) { Parameter = parameter; LabelOrientation = labelOrientation; }
        public Parameter Parameter { get; private set; }
        public Orientation LabelOrientation { get; private set; }
    }

    public class ParameterPanelLayoutItemCollection : List<ParameterPanelLayoutItem>
    {
        public new void AddRange(IEnumerable<ParameterPanelLayoutItem> items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, Median, RecordNumber, Percentage, DCount, DSum, DAvg, Var, VarP, StdDev, StdDevP, Custom }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum GroupUnion { None, WholePage, WithFirstDetail, FirstDetail = WithFirstDetail }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    [Flags] public enum PrintOnPages { AllPages = 0, NotWithReportHeader = 1, NotWithReportFooter = 2, NotWithReportHeaderAndFooter = 3 }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class PrintOnPageEventArgs : CancelEventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>[Field] names used by an expression, e.g. "[A] + ' ' + [B]" gives A and B.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }

        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
        public new void AddRange(IEnumerable<ExpressionBinding> bindings) { base.AddRange(bindings); }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public XRBinding(Parameter parameter, string propertyName, string formatString) : this(propertyName, parameter, null, formatString) { Parameter = parameter; }
        public Parameter Parameter { get; private set; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public new void AddRange(IEnumerable<XRBinding> bindings) { base.AddRange(bindings); }
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public new void Add(XRControl control) { control.Parent = owner; base.Add(control); }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (var c in controls) Add(c); }
    }

    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
            ExpressionBindings = new ExpressionBindingCollection();
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public PaddingInfo Padding { get; set; }
        public DXFont Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public object Tag { get; set; }
        public StylePriority StylePriority { get; private set; }
        public ExpressionBindingCollection ExpressionBindings { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControlCollection Controls { get; private set; }
        public XRSummary Summary { get; set; }
        public XRControl Parent { get; internal set; }

        public XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c as XtraReport;
            }
        }

        public event BeforePrintEventHandler BeforePrint;
        public event PrintOnPageEventHandler PrintOnPage;

        internal bool RaiseBeforePrint()
        {
            var args = new CancelEventArgs();
            if (BeforePrint != null) BeforePrint(this, args);
            return !args.Cancel;
        }

        internal void RaisePrintOnPage(int pageIndex, int pageCount)
        {
            if (PrintOnPage != null) PrintOnPage(this, new PrintOnPageEventArgs(pageIndex, pageCount));
        }

        internal IEnumerable<XRControl> Descendants()
        {
            foreach (var c in Controls)
            {
                yield return c;
                foreach (var d in c.Descendants()) yield return d;
            }
        }

        /// <summary>The data fields that give this control its text.</summary>
        internal IEnumerable<string> BoundFields()
        {
            foreach (var b in ExpressionBindings.Where(b => b.PropertyName == "Text"))
                foreach (Match m in Regex.Matches(b.Expression ?? string.Empty, @"\[([^\]\?]+)\]"))
                    if (!m.Groups[1].Value.StartsWith("Parameters.")) yield return m.Groups[1].Value;
            foreach (var b in DataBindings.Where(b => b.PropertyName == "Text"))
                yield return b.DataMember != null && b.DataMember.Contains(".") ? b.DataMember.Substring(b.DataMember.LastIndexOf('.') + 1) : b.DataMember;
        }
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row { get { return Parent as XRTableRow; } }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public new void Add(XRTableCell cell) { base.Add(cell); owner.Controls.Add(cell); }
        public new void AddRange(IEnumerable<XRTableCell> cells) { foreach (var c in cells) Add(c); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; } = 1;
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public new void Add(XRTableRow row) { base.Add(row); owner.Controls.Add(row); }
        public new void AddRange(IEnumerable<XRTableRow> rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public Band RunningBand { get; set; }
    }

    public class XRLine : XRControl
    {
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public LineDirection LineDirection { get; set; }
    }

    public class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; }
    }

    /// <summary>A barcode of Text drawn by its Symbology (Code 128 with charset A/B/C, EAN-128, EAN-13).</summary>
    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; }
        public float Module { get; set; } = 2;
        public TextAlignment Alignment { get; set; }
        public bool ShowText { get; set; } = true;

        public Image ToImage()
        {
            var modules = BarCodeEncoder.Encode(Symbology, Text ?? string.Empty);
            int module = Math.Max(1, (int)Math.Round(Module));
            int width = Width > 0 ? Width : modules.Count * module + 20;
            int height = Height > 0 ? Height : 50;
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                int textHeight = ShowText ? 12 : 0;
                int total = modules.Count * module;
                int x = Alignment == TextAlignment.TopRight || Alignment == TextAlignment.MiddleRight || Alignment == TextAlignment.BottomRight ? width - total
                    : Alignment == TextAlignment.TopCenter || Alignment == TextAlignment.MiddleCenter || Alignment == TextAlignment.BottomCenter ? (width - total) / 2 : 0;
                x = Math.Max(0, x);
                for (int i = 0; i < modules.Count; i++)
                    if (modules[i])
                        g.FillRectangle(Brushes.Black, x + i * module, 0, module, height - textHeight);
                if (ShowText)
                    using (var font = new System.Drawing.Font(FontFamily.GenericSansSerif, 8f))
                    {
                        var size = g.MeasureString(Text, font);
                        float tx = TextAlignment == TextAlignment.BottomCenter || TextAlignment == TextAlignment.MiddleCenter || TextAlignment == TextAlignment.TopCenter ? (width - size.Width) / 2
                            : TextAlignment == TextAlignment.BottomRight || TextAlignment == TextAlignment.MiddleRight || TextAlignment == TextAlignment.TopRight ? width - size.Width : x;
                        g.DrawString(Text, font, Brushes.Black, tx, height - textHeight);
                    }
            }
            return bmp;
        }
    }

    internal static class BarCodeEncoder
    {
        static readonly string[] Code128 =
        {
            "212222","222122","222221","121223","121322","131222","122213","122312","132212","221213",
            "221312","231212","112232","122132","122231","113222","123122","123221","223211","221132",
            "221231","213212","223112","312131","311222","321122","321221","312212","322112","322211",
            "212123","212321","232121","111323","131123","131321","112313","132113","132311","211313",
            "231113","231311","112133","112331","132131","113123","113321","133121","313121","211331",
            "231131","213113","213311","213131","311123","311321","331121","312113","312311","332111",
            "314111","221411","431111","111224","111422","121124","121421","141122","141221","112214",
            "112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
            "111242","121142","121241","114212","124112","124211","411212","421112","421211","212141",
            "214121","412121","111143","111341","131141","114113","114311","411113","411311","113141",
            "114131","311141","411131","211412","211214","211232","2331112"
        };

        static readonly string[] EanL = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] EanParity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        public static List<bool> Encode(BarCodeGeneratorBase symbology, string text)
        {
            if (symbology is EAN13Generator) return Ean13(text);
            var code128 = symbology as Code128Generator;
            return Code128Symbols(text, code128 == null ? Code128Charset.CharsetAuto : code128.CharacterSet, symbology is EAN128Generator);
        }

        static List<bool> Ean13(string text)
        {
            var digits = new string(text.Where(char.IsDigit).ToArray());
            if (digits.Length < 12) digits = digits.PadLeft(12, '0');
            digits = digits.Substring(0, 12);
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += (digits[i] - '0') * (i % 2 == 0 ? 1 : 3);
            digits += (char)('0' + (10 - sum % 10) % 10);
            var bits = new System.Text.StringBuilder("101");
            var parity = EanParity[digits[0] - '0'];
            for (int i = 1; i <= 6; i++)
            {
                var l = EanL[digits[i] - '0'];
                bits.Append(parity[i - 1] == 'L' ? l : new string(Invert(l).Reverse().ToArray()));
            }
            bits.Append("01010");
            for (int i = 7; i <= 12; i++) bits.Append(Invert(EanL[digits[i] - '0']));
            bits.Append("101");
            return bits.ToString().Select(c => c == '1').ToList();
        }

        static string Invert(string s) { return new string(s.Select(c => c == '1' ? '0' : '1').ToArray()); }

        static List<bool> Code128Symbols(string text, Code128Charset charset, bool fnc1)
        {
            var values = new List<int>();
            bool useC = charset == Code128Charset.CharsetC || charset == Code128Charset.CharsetAuto && text.Length >= 4 && text.All(char.IsDigit) && text.Length % 2 == 0;
            if (useC)
            {
                var digits = new string(text.Where(char.IsDigit).ToArray());
                values.Add(105);
                if (fnc1) values.Add(102);
                int i = 0;
                for (; i + 1 < digits.Length; i += 2) values.Add((digits[i] - '0') * 10 + digits[i + 1] - '0');
                if (i < digits.Length)
                {
                    values.Add(100);
                    values.Add(digits[i] - ' ');
                }
            }
            else if (charset == Code128Charset.CharsetA)
            {
                values.Add(103);
                if (fnc1) values.Add(102);
                foreach (var ch in text) values.Add(ch < ' ' ? ch + 64 : ch - ' ');
            }
            else
            {
                values.Add(104);
                if (fnc1) values.Add(102);
                foreach (var ch in text) values.Add(Math.Max(0, Math.Min(95, ch - ' ')));
            }
            int check = values[0];
            for (int i = 1; i < values.Count; i++) check += values[i] * i;
            values.Add(check % 103);
            values.Add(106);
            var modules = new List<bool>();
            foreach (var v in values)
            {
                var pattern = Code128[v];
                for (int i = 0; i < pattern.Length; i++)
                    modules.AddRange(Enumerable.Repeat(i % 2 == 0, pattern[i] - '0'));
            }
            return modules;
        }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
        public new void AddRange(IEnumerable<GroupField> fields) { base.AddRange(fields); }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public FieldType FieldType { get; set; }
        public string DisplayName { get; set; }
    }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    public class CalculatedFieldCollection : List<CalculatedField>
    {
        public new void AddRange(IEnumerable<CalculatedField> fields) { base.AddRange(fields); }
    }

    public abstract class Band : XRControl
    {
        public new float HeightF { get; set; }
        public PageBreak PageBreak { get; set; }
        public PrintOnPages PrintOn { get; set; }
        public bool RepeatEveryPage { get; set; }
        public int Level { get; set; }
        public SubBandCollection SubBands { get; } = new SubBandCollection();
    }

    public class SubBandCollection : List<SubBand>
    {
        public new void AddRange(IEnumerable<SubBand> bands) { base.AddRange(bands); }
    }

    public class SubBand : Band { }
    public class DetailBand : Band { }
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }
    public class GroupFooterBand : Band
    {
        public GroupFooterUnion GroupUnion { get; set; }
    }
    public enum GroupFooterUnion { None, WithLastDetail }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : List<Band>
    {
        readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public new void Add(Band band) { band.Parent = owner; base.Add(band); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (var b in bands) Add(b); }
    }

    public class DetailReportBand : Band
    {
        public DetailReportBand() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    /// <summary>One page of a report document: a table listing what the report shows.</summary>
    public class Page
    {
        internal Page(TableData table) { Table = table; }
        internal TableData Table { get; private set; }
    }

    public class PageList : List<Page>
    {
        public new void AddRange(IEnumerable<Page> pages) { base.AddRange(pages.ToList()); }
    }

    public class PrintingSystem
    {
        public bool ContinuousPageNumbering { get; set; } = true;
        public Page CreatePage() { return new Page(new TableData()); }
    }

    public class ComponentStorage : List<IComponent>
    {
        public new void AddRange(IEnumerable<IComponent> components) { base.AddRange(components); }
    }

    /// <summary>A report: its document lists the data source's rows in the fields its detail band shows.</summary>
    public class XtraReport : Band, ISupportInitialize, IReport
    {
        object currentRow;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Parameters = new ParameterCollection();
            ParameterPanelLayoutItems = new ParameterPanelLayoutItemCollection();
            CalculatedFields = new CalculatedFieldCollection();
            ComponentStorage = new ComponentStorage();
            ReportPrintOptions = new ReportPrintOptions();
            PrintingSystem = new PrintingSystem();
            Pages = new PageList();
        }

        public BandCollection Bands { get; private set; }
        public ParameterCollection Parameters { get; private set; }
        public ParameterPanelLayoutItemCollection ParameterPanelLayoutItems { get; private set; }
        public CalculatedFieldCollection CalculatedFields { get; private set; }
        public ComponentStorage ComponentStorage { get; private set; }
        public ReportPrintOptions ReportPrintOptions { get; private set; }
        public PrintingSystem PrintingSystem { get; private set; }
        public PageList Pages { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public DXMargins Margins { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public bool Landscape { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The value of a field of the row being printed.</summary>
        public T GetCurrentColumnValue<T>(string columnName)
        {
            var value = GetCurrentColumnValue(columnName);
            return value == null || value == DBNull.Value ? default(T) : (T)value;
        }

        public object GetCurrentColumnValue(string columnName)
        {
            return DevExpress.XtraGrid.Views.Base.ColumnView.Field(currentRow, columnName);
        }

        IEnumerable<object> Rows()
        {
            var source = DataSource;
            var ods = source as DevExpress.DataAccess.ObjectBinding.ObjectDataSource;
            if (ods != null) source = ods.DataSource;
            if (source is Type) return Enumerable.Empty<object>();
            var rows = DevExpress.XtraEditors.LookUpEditBase.ListRows(source);
            if (!string.IsNullOrEmpty(DataMember))
                rows = rows.SelectMany(r => DevExpress.XtraEditors.LookUpEditBase.ListRows(DevExpress.XtraGrid.Views.Base.ColumnView.Field(r, DataMember)));
            return rows.ToList();
        }

        /// <summary>Builds the document (the report's own BeforePrint first): the detail rows in the fields of the detail band, under the captions of the header above them.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            RaiseBeforePrint();
            Pages.Add(new Page(BuildTable()));
            // The controls of the group headers are printed with each group (in BuildTable).
            var grouped = new HashSet<XRControl>(GroupHeaders().SelectMany(g => new XRControl[] { g }.Concat(g.Descendants())));
            // Each control outside the group headers gets PrintOnPage once, always with page index
            // 0. DevExpress raises it for every page on which the control is printed.
            foreach (var c in AllControls().Where(c => !grouped.Contains(c))) c.RaisePrintOnPage(0, Pages.Count);
        }

        /// <summary>The group header bands that group the rows, outermost (highest level) first.</summary>
        List<GroupHeaderBand> GroupHeaders()
        {
            return Bands.OfType<GroupHeaderBand>().Where(g => g.GroupFields.Count > 0).OrderByDescending(g => g.Level).ToList();
        }

        /// <summary>The rows sorted by the group fields, outer groups first.</summary>
        List<object> SortByGroups(List<object> rows, List<GroupHeaderBand> groups)
        {
            IOrderedEnumerable<object> ordered = null;
            var comparer = Comparer<object>.Create(DevExpress.XtraGrid.Views.Base.ColumnView.CompareValues);
            foreach (var f in groups.SelectMany(g => g.GroupFields).Where(f => f.SortOrder != XRColumnSortOrder.None))
            {
                var field = f.FieldName;
                Func<object, object> key = r => DevExpress.XtraGrid.Views.Base.ColumnView.Field(r, field);
                bool descending = f.SortOrder == XRColumnSortOrder.Descending;
                ordered = ordered == null ? (descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            return ordered == null ? rows : ordered.ToList();
        }

        /// <summary>The header cells that give the table its captions (not repeated in a group's line).</summary>
        readonly HashSet<XRControl> captionCells = new HashSet<XRControl>();

        /// <summary>The line of a group header: the texts of its labels and cells for the current row (none when all are empty).</summary>
        List<TableCell> GroupRow(GroupHeaderBand group)
        {
            if (!Shown(group)) return null;
            group.RaiseBeforePrint();
            var texts = new List<string>();
            foreach (var label in group.Descendants().OfType<XRLabel>().Where(l => !(l is XRPageInfo) && !captionCells.Contains(l)))
            {
                label.RaiseBeforePrint();
                label.RaisePrintOnPage(0, 1);
                var field = label.BoundFields().FirstOrDefault();
                var text = field != null ? Format(GetCurrentColumnValue(field), label.TextFormatString) : label.Text;
                if (!string.IsNullOrWhiteSpace(text)) texts.Add(text);
            }
            return texts.Count == 0 ? null : new List<TableCell> { new TableCell(null, string.Join("  ", texts)) };
        }

        /// <summary>False when a Visible binding of the band, a parameter ("?Kody") or a parameter compared with a number ("?Porzadek == 1"), is false.</summary>
        bool Shown(Band band)
        {
            // This stub reads only "?Name" and "?Name == number" here. A Visible binding of any
            // other form is ignored and leaves the band shown, whereas DevExpress evaluates the
            // whole expression.
            foreach (var m in band.ExpressionBindings.Where(b => b.PropertyName == "Visible").Select(b => Regex.Match(b.Expression ?? string.Empty, @"^\?(\w+)(?:\s*==\s*(-?\d+))?$")).Where(m => m.Success))
            {
                var value = Parameters[m.Groups[1].Value].Value;
                if (!(m.Groups[2].Success ? Convert.ToDecimal(value, CultureInfo.CurrentCulture) == decimal.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) : Convert.ToBoolean(value, CultureInfo.CurrentCulture))) return false;
            }
            return true;
        }

        IEnumerable<XRControl> AllControls()
        {
            return Bands.SelectMany(b => new XRControl[] { b }.Concat(b.Descendants()));
        }

        TableData BuildTable()
        {
            var table = new TableData { Title = Title() };
            captionCells.Clear();
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();
            var fields = new List<string>();
            var captions = new List<string>();
            var cells = detail == null ? new List<XRControl>() : detail.Descendants().Where(c => c.BoundFields().Any()).ToList();
            foreach (var cell in cells)
            {
                var f = cell.BoundFields().First();
                if (fields.Contains(f)) continue;
                fields.Add(f);
                var header = HeaderFor(cell);
                if (header != null) captionCells.Add(header);
                captions.Add(header != null ? header.Text : f);
            }
            var rows = Rows().ToList();
            if (fields.Count == 0 && rows.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0]))
                {
                    fields.Add(p.Name);
                    captions.Add(p.DisplayName);
                }
            table.Captions = captions;
            var groups = GroupHeaders();
            rows = SortByGroups(rows, groups);
            List<object> lastKeys = null;
            foreach (var row in rows)
            {
                currentRow = row;
                // A group header is printed where its fields (or an outer group's) change.
                var keys = groups.SelectMany(g => g.GroupFields).Select(f => DevExpress.XtraGrid.Views.Base.ColumnView.Field(row, f.FieldName)).ToList();
                int changed = lastKeys == null ? 0 : Enumerable.Range(0, keys.Count).Where(i => !Equals(keys[i], lastKeys[i])).DefaultIfEmpty(-1).First();
                lastKeys = keys;
                if (changed >= 0)
                {
                    int upTo = 0;
                    foreach (var g in groups)
                    {
                        upTo += g.GroupFields.Count;
                        // This stub prints a group header as one line, its label texts joined by
                        // two spaces. DevExpress prints the band with its controls laid out.
                        var line = upTo > changed ? GroupRow(g) : null;
                        if (line != null) table.Rows.Add(line);
                    }
                }
                if (detail != null && !detail.RaiseBeforePrint()) continue;
                foreach (var cell in cells) cell.RaiseBeforePrint();
                table.Rows.Add(fields.Select(f =>
                {
                    var value = DevExpress.XtraGrid.Views.Base.ColumnView.Field(row, f);
                    var cell = cells.FirstOrDefault(c => c.BoundFields().FirstOrDefault() == f);
                    return new TableCell(value, Format(value, cell == null ? null : cell.TextFormatString));
                }).ToList());
            }
            currentRow = null;
            return table;
        }

        string Title()
        {
            if (!string.IsNullOrEmpty(DisplayName)) return DisplayName;
            var header = Bands.OfType<ReportHeaderBand>().Concat<Band>(Bands.OfType<PageHeaderBand>()).SelectMany(b => b.Descendants())
                .OfType<XRLabel>().Where(l => !(l is XRTableCell) && !(l is XRPageInfo) && !string.IsNullOrWhiteSpace(l.Text) && !l.BoundFields().Any())
                .OrderBy(l => l.LocationFloat.Y).ThenBy(l => l.LocationFloat.X).FirstOrDefault();
            return header != null ? header.Text : GetType().Name;
        }

        /// <summary>The caption over a detail cell: the header table cell at the same position.</summary>
        XRTableCell HeaderFor(XRControl cell)
        {
            var row = cell.Parent as XRTableRow;
            if (row == null) return null;
            var index = row.Cells.IndexOf(cell as XRTableCell);
            foreach (var band in Bands.Where(b => b is PageHeaderBand || b is GroupHeaderBand || b is ReportHeaderBand))
                foreach (var headerRow in band.Descendants().OfType<XRTableRow>())
                    if (headerRow.Cells.Count == row.Cells.Count && index >= 0 && !headerRow.Cells[index].BoundFields().Any() && !string.IsNullOrWhiteSpace(headerRow.Cells[index].Text))
                        return headerRow.Cells[index];
            return null;
        }

        static string Format(object value, string format)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (!string.IsNullOrEmpty(format) && format.Contains("{0"))
                try { return string.Format(CultureInfo.CurrentCulture, format, value); }
                catch (FormatException) { }
            if (value is DateTime) return ((DateTime)value).TimeOfDay == TimeSpan.Zero ? ((DateTime)value).ToShortDateString() : ((DateTime)value).ToString("g", CultureInfo.CurrentCulture);
            if (value is bool) return (bool)value ? "Tak" : "Nie";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        IEnumerable<Page> Document()
        {
            if (Pages.Count == 0) CreateDocument();
            return Pages;
        }

        /// <summary>All pages' tables in one table (an empty row between documents).</summary>
        TableData DocumentTable()
        {
            var pages = Document().Where(p => p.Table.Captions.Count > 0 || p.Table.Rows.Count > 0).ToList();
            if (pages.Count == 1) return pages[0].Table;
            var all = new TableData { Title = Title(), Captions = pages.Count > 0 ? pages[0].Table.Captions : new List<string>() };
            foreach (var p in pages)
            {
                if (all.Rows.Count > 0 || p != pages[0])
                {
                    all.Rows.Add(new List<TableCell>());
                    all.Rows.Add(p.Table.Captions.Select(c => new TableCell(c, c)).ToList());
                }
                all.Rows.AddRange(p.Table.Rows);
            }
            return all;
        }

        /// <summary>
        /// These exports write the one document table, not the laid-out pages that DevExpress
        /// exports.
        /// </summary>
        public void ExportToPdf(Stream stream) { TableExport.Write(DocumentTable(), ExportTarget.Pdf, stream); }
        public void ExportToPdf(string path) { TableExport.Write(DocumentTable(), ExportTarget.Pdf, path); }
        public void ExportToXlsx(Stream stream) { TableExport.Write(DocumentTable(), ExportTarget.Xlsx, stream); }
        public void ExportToXlsx(string path) { TableExport.Write(DocumentTable(), ExportTarget.Xlsx, path); }
        public void ExportToXls(string path) { TableExport.Write(DocumentTable(), ExportTarget.Xls, path); }
        public void ExportToCsv(string path) { TableExport.Write(DocumentTable(), ExportTarget.Csv, path); }

        /// <summary>
        /// This stub shows the document table in a grid, unlike DevExpress, which opens a print
        /// preview of the pages.
        /// </summary>
        public void ShowPreviewDialog()
        {
            TablePreview.Show(Form.ActiveForm, Title(), DocumentTable());
        }

    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) : this() { if (container != null) container.Add(this); }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
