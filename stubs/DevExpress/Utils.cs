// Stand-in for DevExpress utilities (DevExpress.Utils, .LookAndFeel, .Data, .Drawing and the using-only namespaces), written from the callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Enums, value holders and a few drawing helpers for report and grid code. AppearanceObject
    /// keeps a back colour, fore colour and font, marks each as in use when it is set, and raises
    /// Changed. GraphicsCache hands out pens and brushes over a Graphics, and GraphicsPaint draws
    /// on it. UserLookAndFeel, DXFont and DXMargins only hold their settings. The marker classes at
    /// the end give the using directives a namespace to name.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public struct PointFloat
    {
        public PointFloat(float x, float y) : this() { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>What is set on an appearance and which of it is in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;

        public event EventHandler Changed;

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; options.UseFont = true; OnChanged(); } }

        public Brush GetBackBrush(GraphicsCache cache)
        {
            return cache.GetSolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor);
        }

        /// <summary>
        /// Copies only the two colours and the font, not Options or TextOptions. In DevExpress,
        /// Assign also copies the options and the text options.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor; foreColor = source.foreColor; font = source.font;
            OnChanged();
        }

        void OnChanged()
        {
            var h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    /// <summary>Pens, brushes and the graphics of a custom draw.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
            Paint = new GraphicsPaint(graphics);
        }

        public Graphics Graphics { get; private set; }
        public GraphicsPaint Paint { get; private set; }
        /// <summary>
        /// Each Get call makes a new pen or brush, and Dispose below frees nothing. DevExpress's
        /// GraphicsCache keeps the pens and brushes it hands out, reuses them and releases them on
        /// Dispose.
        /// </summary>
        public Pen GetPen(Color color) { return new Pen(color); }
        public Pen GetPen(Color color, int width) { return new Pen(color, width); }
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void Dispose() { }
    }

    public class GraphicsPaint
    {
        readonly Graphics graphics;
        public GraphicsPaint(Graphics graphics) { this.graphics = graphics; }
        public void FillRectangle(Graphics g, Brush brush, Rectangle rect) { (g ?? graphics).FillRectangle(brush, rect); }
        public void FillRectangle(Graphics g, Brush brush, int x, int y, int width, int height) { (g ?? graphics).FillRectangle(brush, x, y, width, height); }
    }

    public class ToolTipController { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Look and feel of a control or of the application (Default); the stand-in draws plain WinForms.</summary>
    public class UserLookAndFeel
    {
        [ThreadStatic] static UserLookAndFeel _default;

        public static UserLookAndFeel Default { get { return _default ?? (_default = new UserLookAndFeel()); } }

        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }

        public void Assign(UserLookAndFeel source)
        {
            if (source == null) return;
            SkinName = source.SkinName;
            Style = source.Style;
            UseDefaultLookAndFeel = source.UseDefaultLookAndFeel;
        }
    }

    public static class DXSkinColors
    {
        public static class ForeColors
        {
            /// <summary>
            /// Always the system grey-text colour here, unlike DevExpress, where the colour comes
            /// from the active skin.
            /// </summary>
            public static Color DisabledText { get { return SystemColors.GrayText; } }
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public System.ComponentModel.CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    /// <summary>A report font: family, size, style.</summary>
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name; Size = size; Style = style; Unit = unit;
        }

        public string Name { get; private set; }
        public float Size { get; private set; }
        public DXFontStyle Style { get; private set; }
        public DXGraphicsUnit Unit { get; private set; }
        public bool Bold { get { return (Style & DXFontStyle.Bold) != 0; } }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

// Namespaces the code names only in using directives.
namespace DevExpress.Data.Linq { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.EntityFramework { internal static class NamespaceMarker { } }
namespace DevExpress.DataAccess.Sql { internal static class NamespaceMarker { } }
namespace DevExpress.Mvvm.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Mvvm.UI { internal static class NamespaceMarker { } }
namespace DevExpress.Mvvm.UI.Interactivity { internal static class NamespaceMarker { } }
namespace DevExpress.Mvvm.UI.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.Spreadsheet { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Filtering.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider.Validation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceMarker { } }
