// Stand-in for DevExpress editors (DevExpress.XtraEditors): forms, buttons, panels and editors built on their WinForms counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FindPanelBehavior { Default, Filter, Search, Hide, Combined }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView, All }
    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
        /// <summary>
        /// The image is only stored here; DevExpress XtraForm draws IconOptions.Image in its title
        /// bar, but nothing in this stub reads it.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        FormIconOptions iconOptions;

        public XtraForm()
        {
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public FormIconOptions IconOptions { get { return iconOptions ?? (iconOptions = new FormIconOptions(this)); } }
        /// <summary>
        /// Nothing in this stub reads LookAndFeel, so forms keep the plain WinForms look, unlike
        /// DevExpress, where the form is painted with the chosen skin.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class SimpleButtonImageOptions
    {
        readonly SimpleButton button;
        internal SimpleButtonImageOptions(SimpleButton button) { this.button = button; }

        public Image Image
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        ImageAlignToText imageToTextAlignment;
        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set
            {
                imageToTextAlignment = value;
                button.TextImageRelation = value == ImageAlignToText.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageAlignToText.BottomCenter ? TextImageRelation.TextAboveImage
                    : value == ImageAlignToText.RightCenter ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class SimpleButton : Button
    {
        SimpleButtonImageOptions imageOptions;
        public SimpleButtonImageOptions ImageOptions { get { return imageOptions ?? (imageOptions = new SimpleButtonImageOptions(this)); } }

        /// <summary>The image stands before the text, not over it.</summary>
        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                ImageAlign = ContentAlignment.MiddleLeft;
                if (TextImageRelation == TextImageRelation.Overlay)
                    TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        /// <summary>
        /// The appearance is only stored and is never applied to the button, unlike DevExpress,
        /// where SimpleButton paints its font and colors from Appearance.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly AppearanceObject appearance = new AppearanceObject();

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            appearance.Changed += (s, e) => { if (appearance.Options.UseBackColor) BackColor = appearance.BackColor; };
        }

        public AppearanceObject Appearance { get { return appearance; } }

        BorderStyles borderStyle = BorderStyles.Default;
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        string caption;
        bool showCaption = true;

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public override string Text
        {
            get { return caption ?? string.Empty; }
            set { caption = value; base.Text = showCaption ? value : string.Empty; }
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : string.Empty; }
        }
    }

    public class SplitterControl : Splitter, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public Icon Icon { get; set; }
        public DialogResult[] Buttons { get; set; }
        public IWin32Window Owner { get; set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            // Each overload ends in the standard WinForms MessageBox, not in the skinned dialog
            // form that DevExpress XtraMessageBox shows.
            return Show(null, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return owner == null
                ? MessageBox.Show(text, caption ?? string.Empty, buttons, icon, defaultButton)
                : MessageBox.Show(owner, text, caption ?? string.Empty, buttons, icon, defaultButton);
        }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            var set = new HashSet<DialogResult>(args.Buttons ?? new[] { DialogResult.OK });
            // DevExpress shows exactly the buttons listed in Buttons, but here the set is folded
            // into the nearest WinForms preset. For example, {Abort, Retry, Ignore} contains Retry
            // and gives RetryCancel. {No} alone gives OK. An empty array also gives OK, while a
            // null Buttons array becomes {OK} just above.
            var buttons = set.Contains(DialogResult.Yes) && set.Contains(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel
                : set.Contains(DialogResult.Yes) ? MessageBoxButtons.YesNo
                : set.Contains(DialogResult.Retry) ? MessageBoxButtons.RetryCancel
                : set.Contains(DialogResult.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            // DevExpress shows whatever icon is passed. Here only the exact handles of the
            // SystemIcons Error, Warning and Question icons are recognized. Any other non-null
            // icon, including a custom one, shows as Information. The default button is always the
            // first.
            var icon = args.Icon == null ? MessageBoxIcon.None
                : args.Icon.Handle == SystemIcons.Error.Handle ? MessageBoxIcon.Error
                : args.Icon.Handle == SystemIcons.Warning.Handle ? MessageBoxIcon.Warning
                : args.Icon.Handle == SystemIcons.Question.Handle ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return Show(args.Owner, args.Text, args.Caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }
    }

    public class EditBindings : IEnumerable
    {
        readonly ControlBindingsCollection bindings;
        internal EditBindings(ControlBindingsCollection bindings) { this.bindings = bindings; }

        /// <summary>A binding to a source still inside BeginInit is added at its EndInit.</summary>
        public void Add(Binding binding)
        {
            binding.Parse += ParseNull;
            var source = binding.DataSource as ISupportInitializeNotification;
            if (source == null || source.IsInitialized) { AddNow(binding); return; }
            EventHandler initialized = null;
            initialized = (s, e) => { source.Initialized -= initialized; AddNow(binding); };
            source.Initialized += initialized;
        }

        void AddNow(Binding binding)
        {
            var member = binding.BindingMemberInfo.BindingMember;
            int dot = member.IndexOf('.');
            if (binding.DataSource is BindingSource && dot > 0)
            {
                // Mono's BindingSource reads the object of a nested member ("Kontrahent.Nazwa") once only:
                // the editor is bound to the current object's Kontrahent and shows its Nazwa.
                var rest = member.Substring(dot + 1);
                var shown = new Binding(binding.PropertyName, binding.DataSource, member.Substring(0, dot), binding.FormattingEnabled, DataSourceUpdateMode.Never);
                shown.Format += (s, e) => e.Value = DevExpress.XtraGrid.Views.Base.ColumnView.Field(e.Value, rest);
                binding = shown;
            }
            bindings.Add(binding);
        }

        public IEnumerator GetEnumerator() { return bindings.GetEnumerator(); }

        /// <summary>An empty editor (null or DBNull) gives null to a nullable or reference property of an object.</summary>
        static void ParseNull(object sender, ConvertEventArgs e)
        {
            var manager = ((Binding)sender).BindingManagerBase;
            if ((e.Value == null || e.Value == DBNull.Value) && e.DesiredType != null
                && (!e.DesiredType.IsValueType || Nullable.GetUnderlyingType(e.DesiredType) != null)
                && !(manager != null && manager.Current is System.Data.DataRowView))
                e.Value = null;
        }
    }

    /// <summary>Base of the editors: a control hosting the matching WinForms control, with EditValue and Properties.</summary>
    [DefaultBindingProperty("EditValue")]
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly RepositoryItem properties;
        object editValue;
        bool showing;
        ErrorProvider errorProvider;
        string errorText = string.Empty;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.Owner = this;
            properties.Changed += (s, e) => ApplyProperties();
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.Leave += (s, e) => OnInnerLeave();
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Size = new Size(100, 20);
        }

        /// <summary>The hosted WinForms control.</summary>
        protected internal Control Inner { get; private set; }

        protected abstract Control CreateInner();
        protected abstract RepositoryItem CreateRepositoryItem();

        public RepositoryItem Properties { get { return properties; } }

        EditBindings bindings;

        /// <summary>The control's bindings (Control.DataBindings).</summary>
        public new EditBindings DataBindings { get { return bindings ?? (bindings = new EditBindings(base.DataBindings)); } }

        public event EventHandler EditValueChanged;
        public event ConvertEditValueEventHandler ParseEditValue;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value) && !(value is IList))
                    return;
                editValue = value;
                ShowEditValue();
                OnEditValueChanged();
            }
        }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        /// <summary>
        /// The tooltip text is only stored and never shown on hover, unlike DevExpress editors,
        /// which display ToolTip through their tooltip controller.
        /// </summary>
        public string ToolTip { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? string.Empty;
                if (errorProvider == null && errorText.Length == 0) return;
                // The error is shown by a WinForms ErrorProvider icon beside the editor, not by
                // the error icon DevExpress draws inside the editor. It is created the first time
                // a non-empty text arrives. After that, an empty text clears it.
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetIconAlignment(this, ErrorIconAlignment);
                errorProvider.SetError(this, errorText);
            }
        }

        public ErrorIconAlignment ErrorIconAlignment { get; set; } = ErrorIconAlignment.MiddleRight;

        /// <summary>Shows the edit value in the hosted control.</summary>
        protected void ShowEditValue()
        {
            showing = true;
            try { ShowValue(editValue); }
            finally { showing = false; }
        }

        protected abstract void ShowValue(object value);

        /// <summary>The hosted control changed: its value becomes the edit value.</summary>
        protected void InnerValueChanged(object value)
        {
            if (showing) return;
            if (ParseEditValue != null)
            {
                var args = new ConvertEditValueEventArgs(value);
                ParseEditValue(this, args);
                value = args.Value;
            }
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        protected virtual void OnInnerLeave() { }

        protected virtual void OnEditValueChanged()
        {
            // Bindings to EditValue are written at once, as the editors do.
            foreach (Binding binding in DataBindings)
                if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                    binding.WriteValue();
            var h = EditValueChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>The Properties changed: the hosted control follows them.</summary>
        protected virtual void ApplyProperties()
        {
            if (properties.Appearance.Options.UseBackColor) Inner.BackColor = properties.Appearance.BackColor;
            if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor) Inner.BackColor = properties.AppearanceReadOnly.BackColor;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
            ShowEditValue();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        public override string Text
        {
            get { return Inner == null ? base.Text : Inner.Text ?? string.Empty; }
            set { if (Inner == null) base.Text = value; else EditValue = value; }
        }

        public virtual void SelectAll() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (TextBox != null)
                TextBox.TextChanged += (s, e) => { InnerValueChanged(ParseText(TextBox.Text)); OnTextChanged(e); };
        }

        protected override Control CreateInner() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        protected TextBox TextBox { get { return Inner as TextBox; } }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Typed text as a value: a number under a numeric mask, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
            {
                decimal d;
                if (string.IsNullOrWhiteSpace(text)) return null;
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? (object)d : text;
            }
            return text;
        }

        protected override void ShowValue(object value)
        {
            string text;
            var format = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (value is IFormattable && !string.IsNullOrEmpty(format))
                text = ((IFormattable)value).ToString(format.Trim('{', '}').Replace("0:", string.Empty), CultureInfo.CurrentCulture);
            else
                text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
            Inner.Text = text;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            if (TextBox == null) return;
            TextBox.ReadOnly = p.ReadOnly;
            // DevExpress treats MaxLength 0 as no limit. Here 0 or a negative value becomes the
            // TextBox default of 32767 characters, so longer text is cut off.
            TextBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            TextBox.PasswordChar = p.PasswordChar;
        }

        public override void SelectAll() { if (TextBox != null) TextBox.SelectAll(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.ScrollBars = Properties.ScrollBars;
        }

        protected override void ShowValue(object value)
        {
            TextBox.Text = (Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }

    /// <summary>A text editor with buttons on its right.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                // The list of a lookup opens from its own arrow.
                if (button.Kind == ButtonPredefines.Combo && Inner is ComboBox) continue;
                var b = new Button
                {
                    Text = button.Caption ?? ButtonText(button.Kind),
                    Width = 24,
                    Padding = Padding.Empty,
                    Height = Math.Max(18, Height - 2),
                    Margin = Padding.Empty,
                    FlatStyle = FlatStyle.Standard,
                    Font = new Font(Font.FontFamily, 7f),
                    Tag = button,
                    Visible = button.Visible,
                    Enabled = button.Enabled,
                    TabStop = false
                };
                var eb = button;
                b.Click += (s, e) => PressButton(eb);
                eb.Changed += (s, e) => { b.Visible = eb.Visible; b.Enabled = eb.Enabled; };
                buttonPanel.Controls.Add(b);
            }
        }

        static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Delete: return "x";
                case ButtonPredefines.Close: return "x";
                case ButtonPredefines.Combo: return "v";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                default: return "...";
            }
        }

        protected internal virtual void PressButton(EditorButton button)
        {
            if (ReadOnly && button.Kind != ButtonPredefines.Combo) return;
            var args = new ButtonPressedEventArgs(button);
            if (ButtonClick != null) ButtonClick(this, args);
            button.PerformClick();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox != null && (Properties.TextEditStyle == TextEditStyles.HideTextEditor || Properties.TextEditStyle == TextEditStyles.DisableTextEditor))
                TextBox.ReadOnly = true;
        }
    }

    /// <summary>A ButtonEdit whose popup is a PopupContainerControl.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected internal override void PressButton(EditorButton button)
        {
            base.PressButton(button);
            if (button.Kind == ButtonPredefines.Combo)
                ShowPopup();
        }

        public void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null) return;
            popup.OwnerEdit = this;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(popup) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = popup.Size });
            }
            popup.Visible = true;
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (dropDown != null) dropDown.Close();
        }
    }

    public class PopupContainerControl : Panel
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit()
        {
            Picker.ShowCheckBox = true;
            Picker.Format = DateTimePickerFormat.Short;
            Picker.ValueChanged += (s, e) => PickerChanged();
            // Mono's picker raises no event for its tick box: the value is read again after a click or a key.
            Picker.MouseUp += (s, e) => PickerChanged();
            Picker.KeyUp += (s, e) => PickerChanged();
            ShowValue(null);
        }

        protected override Control CreateInner() { return new DateTimePicker(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        DateTimePicker Picker { get { return (DateTimePicker)Inner; } }

        void PickerChanged()
        {
            InnerValueChanged(!Picker.ShowCheckBox || Picker.Checked ? (object)(ShowsTime ? Picker.Value : Picker.Value.Date) : null);
        }

        bool ShowsTime { get { return Picker.Format == DateTimePickerFormat.Custom && Picker.CustomFormat.IndexOfAny(new[] { 'H', 'h' }) >= 0; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string && DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) value = d;
                if (value is DateTime && Properties.NullDate is DateTime && (DateTime)value == (DateTime)Properties.NullDate) value = null;
                base.EditValue = value;
            }
        }

        protected override void ShowValue(object value)
        {
            if (value is DateTime)
            {
                var d = (DateTime)value;
                if (d < Picker.MinDate) d = Picker.MinDate;
                if (d > Picker.MaxDate) d = Picker.MaxDate;
                Picker.Value = d;
                Picker.Checked = true;
            }
            else
                Picker.Checked = false;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var mask = Properties.MaskSettings.Get("mask") ?? Properties.Mask.EditMask;
            // A one-letter mask names a standard format of the culture ("g": short date and time).
            if (mask != null && mask.Length == 1)
                mask = CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(mask[0])[0];
            if (!string.IsNullOrEmpty(mask))
            {
                Picker.Format = DateTimePickerFormat.Custom;
                Picker.CustomFormat = mask;
            }
            Picker.ShowCheckBox = Properties.AllowNullInput != DefaultBoolean.False;
            Picker.ShowUpDown = Properties.VistaCalendarViewStyle == VistaCalendarViewStyle.YearView || Properties.VistaCalendarViewStyle == VistaCalendarViewStyle.YearsGroupView;
            Picker.Enabled = !Properties.ReadOnly;
        }
    }

    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            Spin.Minimum = decimal.MinValue;
            Spin.Maximum = decimal.MaxValue;
            Spin.ValueChanged += (s, e) => InnerValueChanged(Spin.Value);
            base.EditValue = 0m;
        }

        protected override Control CreateInner() { return new NumericUpDown(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        NumericUpDown Spin { get { return (NumericUpDown)Inner; } }

        public decimal Value
        {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is decimal ? value : (object)Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        protected override void ShowValue(object value)
        {
            var d = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, d));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            if (p.MinValue != 0 || p.MaxValue != 0)
            {
                Spin.Minimum = p.MinValue;
                Spin.Maximum = p.MaxValue;
            }
            Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            Spin.ReadOnly = p.ReadOnly;
            Spin.Increment = p.Increment;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox.CheckedChanged += (s, e) =>
            {
                InnerValueChanged(CheckBox.Checked);
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            };
            base.EditValue = false;
        }

        protected override Control CreateInner() { return new CheckBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        CheckBox CheckBox { get { return (CheckBox)Inner; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        protected override void ShowValue(object value)
        {
            CheckBox.Checked = value is bool && (bool)value;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            CheckBox.Text = Properties.Caption;
            CheckBox.AutoCheck = !Properties.ReadOnly;
        }

        public override string Text
        {
            get { return Properties == null ? base.Text : Properties.Caption ?? string.Empty; }
            set { if (Properties == null) base.Text = value; else Properties.Caption = value; }
        }
    }

    /// <summary>Radio buttons made from Properties.Items; EditValue is the value of the checked one.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => BuildItems();
        }

        protected override Control CreateInner() { return new TableLayoutPanel(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        TableLayoutPanel Panel { get { return (TableLayoutPanel)Inner; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(Properties.Items.FirstOrDefault(i => Equals(i.Value, EditValue))); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        int builtColumns = -1;

        /// <summary>Columns set, or without them as many as the items need when one stands under another in the height there is.</summary>
        int ColumnsShown()
        {
            if (Properties.Columns > 0) return Properties.Columns;
            int rows = Math.Max(1, ClientSize.Height / (Font.Height + 4));
            return Math.Max(1, (Properties.Items.Count + rows - 1) / rows);
        }

        void BuildItems()
        {
            var items = Properties.Items;
            int columns = builtColumns = ColumnsShown();
            Panel.SuspendLayout();
            Panel.Controls.Clear();
            Panel.ColumnCount = columns;
            Panel.RowCount = Math.Max(1, (items.Count + columns - 1) / columns);
            Panel.ColumnStyles.Clear();
            for (int i = 0; i < columns; i++)
                Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            Panel.RowStyles.Clear();
            for (int i = 0; i < Panel.RowCount; i++)
                Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / Panel.RowCount));
            foreach (var item in items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Margin = new Padding(2, 0, 2, 0) };
                rb.CheckedChanged += (s, e) => { var b = (RadioButton)s; if (b.Checked) InnerValueChanged(((RadioGroupItem)b.Tag).Value); };
                Panel.Controls.Add(rb);
            }
            Panel.ResumeLayout();
            ShowEditValue();
        }

        protected override void ShowValue(object value)
        {
            foreach (RadioButton rb in Panel.Controls)
                rb.Checked = ItemEquals(((RadioGroupItem)rb.Tag).Value, value);
        }

        static bool ItemEquals(object itemValue, object value)
        {
            if (Equals(itemValue, value)) return true;
            // "" and null both mean "no value".
            return (itemValue == null || "".Equals(itemValue)) && (value == null || "".Equals(value));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (builtColumns != ColumnsShown()) BuildItems();
            foreach (Control c in Panel.Controls) c.Enabled = !Properties.ReadOnly;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (builtColumns != ColumnsShown()) BuildItems();
        }
    }

    /// <summary>Base of the lookup editors: a ComboBox listing the rows of Properties.DataSource.</summary>
    public abstract class LookUpEditBase : ButtonEdit
    {
        bool filling;

        protected LookUpEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!filling) InnerValueChanged(ValueOf(Combo.SelectedItem as LookUpItem)); };
            Combo.Leave += (s, e) => ComboLeave();
        }

        /// <summary>
        /// The lookup is a plain drop-down list that shows only the DisplayMember text of each row.
        /// DevExpress LookUpEdit opens a popup grid built from Properties.Columns, which this class
        /// never reads.
        /// </summary>
        protected override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; }

        protected ComboBox Combo { get { return (ComboBox)Inner; } }

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        protected class LookUpItem
        {
            public object Row;
            public object Value;
            public string Text;
            public override string ToString() { return Text; }
        }

        object ValueOf(LookUpItem item)
        {
            return item == null ? null : item.Value;
        }

        /// <summary>The row that goes with the edit value.</summary>
        public object GetSelectedDataRow()
        {
            var item = Combo.Items.Cast<LookUpItem>().FirstOrDefault(i => Equals(i.Value, EditValue));
            return item == null ? null : item.Row;
        }

        protected internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var drv = row as System.Data.DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            var dr = row as System.Data.DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop == null ? null : prop.GetValue(row);
        }

        protected void FillItems()
        {
            filling = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                var p = Properties;
                foreach (var row in ListRows(p.DataSource))
                {
                    var display = Field(row, p.DisplayMember);
                    Combo.Items.Add(new LookUpItem
                    {
                        Row = row,
                        Value = string.IsNullOrEmpty(p.ValueMember) ? row : Field(row, p.ValueMember),
                        Text = Convert.ToString(display, CultureInfo.CurrentCulture)
                    });
                }
                Combo.MaxDropDownItems = Math.Max(1, p.DropDownRows);
                Combo.EndUpdate();
                ShowEditValue();
            }
            finally { filling = false; }
        }

        internal static IEnumerable<object> ListRows(object dataSource)
        {
            if (dataSource == null) return Enumerable.Empty<object>();
            var listSource = dataSource as IListSource;
            if (listSource != null) return listSource.GetList().Cast<object>();
            var table = dataSource as System.Data.DataTable;
            if (table != null) return table.DefaultView.Cast<object>();
            var e = dataSource as IEnumerable;
            return e != null && !(dataSource is string) ? e.Cast<object>().ToList() : new[] { dataSource };
        }

        protected override void ShowValue(object value)
        {
            var was = filling;
            filling = true;
            try
            {
                var keys = string.IsNullOrEmpty(Properties.KeyMember) ? null : Properties.KeyMember.Split(';');
                var item = Combo.Items.Cast<LookUpItem>().FirstOrDefault(i => Equals(i.Value, value) || value != null && (keys != null ? keys.All(k => Equals(Field(i.Row, k), Field(value, k))) : Equals(Convert.ToString(i.Value), Convert.ToString(value))));
                Combo.SelectedItem = item;
                if (item == null)
                {
                    Combo.SelectedIndex = -1;
                    if (Combo.DropDownStyle != ComboBoxStyle.DropDownList)
                        Combo.Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
            finally { filling = was; }
        }

        protected override void ApplyProperties()
        {
            var p = Properties;
            if (!ReferenceEquals(p.DataSource, shownDataSource) || p.DisplayMember != shownDisplayMember || p.ValueMember != shownValueMember)
            {
                shownDataSource = p.DataSource;
                shownDisplayMember = p.DisplayMember;
                shownValueMember = p.ValueMember;
                FillItems();
            }
            Combo.Enabled = !p.ReadOnly;
            Combo.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && AllowsTyping ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        object shownDataSource;
        string shownDisplayMember, shownValueMember;

        protected virtual bool AllowsTyping { get { return false; } }

        protected virtual void ComboLeave() { }

        protected internal override void PressButton(EditorButton button)
        {
            base.PressButton(button);
            if (button.Kind == ButtonPredefines.Combo)
                Combo.DroppedDown = true;
        }

        public override string Text
        {
            get { return Inner == null ? base.Text : Combo.Text ?? string.Empty; }
            set { if (Inner == null) base.Text = value; else Combo.Text = value; }
        }

        public void ClosePopup() { Combo.DroppedDown = false; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    public class ComboBoxEdit : ButtonEdit
    {
    }

    /// <summary>A lookup whose typed text not in the list goes to ProcessNewValue.</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        public event ProcessNewValueEventHandler ProcessNewValue;

        protected override bool AllowsTyping { get { return true; } }

        protected override void ComboLeave()
        {
            var text = Combo.Text;
            if (string.IsNullOrEmpty(text) || Combo.SelectedItem != null && Combo.SelectedItem.ToString() == text)
                return;
            var item = Combo.Items.Cast<LookUpItem>().FirstOrDefault(i => i.Text == text);
            if (item != null)
            {
                EditValue = item.Value;
                return;
            }
            var args = new ProcessNewValueEventArgs(text);
            if (ProcessNewValue != null) ProcessNewValue(this, args);
            if (args.Handled)
            {
                FillItems();
                item = Combo.Items.Cast<LookUpItem>().FirstOrDefault(i => i.Text == text);
                EditValue = item != null ? item.Value : args.DisplayValue;
            }
        }
    }

    /// <summary>Checked items of Properties.DataSource; EditValue is the list of their values (or "a, b" text).</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        CheckedListBox list;
        ToolStripDropDown dropDown;

        public CheckedComboBoxEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override object ParseText(string text) { return EditValue; }

        IEnumerable<object> CheckedValues()
        {
            var v = EditValue;
            if (v == null) return Enumerable.Empty<object>();
            if (v is string) return ((string)v).Split(new[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(s => (object)s.Trim());
            var e = v as IEnumerable;
            return e != null ? e.Cast<object>() : new[] { v };
        }

        protected override void ShowValue(object value)
        {
            var p = Properties;
            var values = CheckedValues().ToList();
            var texts = LookUpEditBase.ListRows(p.DataSource)
                .Where(r => values.Any(v => Equals(v, ValueOf(r)) || Equals(Convert.ToString(v), Convert.ToString(ValueOf(r)))))
                .Select(r => Convert.ToString(LookUpEditBase.Field(r, p.DisplayMember), CultureInfo.CurrentCulture));
            TextBox.Text = string.Join(p.SeparatorChar + " ", texts);
        }

        object ValueOf(object row)
        {
            return string.IsNullOrEmpty(Properties.ValueMember) ? row : LookUpEditBase.Field(row, Properties.ValueMember);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox.ReadOnly = true;
            ShowEditValue();
        }

        protected internal override void PressButton(EditorButton button)
        {
            base.PressButton(button);
            if (button.Kind != ButtonPredefines.Combo || ReadOnly) return;
            var p = Properties;
            var rows = LookUpEditBase.ListRows(p.DataSource).ToList();
            var values = CheckedValues().ToList();
            list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = Math.Min(Math.Max(1, p.DropDownRows), Math.Max(1, rows.Count)) * 18 + 6 };
            foreach (var row in rows)
            {
                var v = ValueOf(row);
                list.Items.Add(new KeyValuePair<object, string>(v, Convert.ToString(LookUpEditBase.Field(row, p.DisplayMember), CultureInfo.CurrentCulture)),
                    values.Any(x => Equals(x, v) || Equals(Convert.ToString(x), Convert.ToString(v))));
            }
            list.Format += (s, e) => e.Value = ((KeyValuePair<object, string>)e.ListItem).Value;
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Padding = Padding.Empty, Margin = Padding.Empty });
            dropDown.Closed += (s, e) =>
            {
                var chosen = list.CheckedItems.Cast<KeyValuePair<object, string>>().Select(kv => kv.Key).ToList();
                EditValue = p.EditValueType == EditValueTypeCollection.List
                    ? (object)chosen
                    : string.Join(p.SeparatorChar + " ", chosen.Select(c => Convert.ToString(c, CultureInfo.CurrentCulture)));
            };
            dropDown.Show(this, new Point(0, Height));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Down, Up, Left, Right, Ellipsis, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckBoxStyle { Default, CheckBox, Radio, Custom, SvgCheckBox1, SvgRadio1, SvgRadio2, SvgStar1, SvgStar2, SvgThumb1, SvgToggle1, SvgToggle2, SvgFlag1, SvgFlag2, SvgHeart1, SvgHeart2, SvgLock1, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }

    public class EditorButton
    {
        bool enabled = true, visible = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        public event EventHandler Click;
        internal event EventHandler Changed;

        internal void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A list whose changes are told by CollectionChanged.</summary>
    public class ObservableList<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        void OnChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : ObservableList<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The flag is never read when the radio buttons are built, so every item stays enabled.
        /// DevExpress disables an item whose Enabled is false.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : ObservableList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption) : this() { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible,
            DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : ObservableList<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
        public LookUpColumnInfo this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>The Properties of an editor: what is set on it, told to the editor by Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updates;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
            AppearanceReadOnly.Changed += (s, e) => OnChanged();
            AutoHeight = true;
        }

        internal BaseEdit Owner { get; set; }
        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit() { updates++; }
        public void EndInit() { if (updates > 0) updates--; OnChanged(); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; OnChanged(); }
        public void CancelUpdate() { if (updates > 0) updates--; }

        protected void OnChanged()
        {
            if (updates == 0 && Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public string Get(string name) { object v; return values.TryGetValue(name, out v) ? Convert.ToString(v, CultureInfo.InvariantCulture) : null; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// The prompt and NullText are stored but never drawn. DevExpress shows NullValuePrompt in
        /// an empty editor and NullText for a null value.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public string NullText { get; set; }
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        VistaCalendarViewStyle vistaCalendarViewStyle;

        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public object NullDate { get; set; }
        public bool ShowToday { get; set; } = true;
        public VistaCalendarViewStyle VistaCalendarViewStyle { get { return vistaCalendarViewStyle; } set { vistaCalendarViewStyle = value; OnChanged(); } }
        /// <summary>
        /// These bounds are not passed to the picker, so a DateEdit accepts any date within the
        /// DateTimePicker range. DevExpress limits the calendar and input to MinValue and MaxValue.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnChanged(); } }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool AutoWidth { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;
        int dropDownRows = 7;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnChanged(); } }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnChanged(); } }
        public string KeyMember { get; set; }
        public int PopupWidth { get; set; }
        public bool ImmediatePopup { get; set; }
        public Size PopupFormSize { get; set; }

        public void ForceInitialize() { OnChanged(); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Besides BestFit, the columns only set widths; no popup grid shows them, unlike
        /// DevExpress.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }

        /// <summary>Sets each visible column to the width its caption and values need; returns the width of them all.</summary>
        public int BestFit()
        {
            var rows = DevExpress.XtraEditors.LookUpEditBase.ListRows(DataSource).ToList();
            var font = Appearance.Font ?? Control.DefaultFont;
            int total = 0;
            var columns = Columns.Where(c => c.Visible).ToList();
            if (columns.Count == 0 && !string.IsNullOrEmpty(DisplayMember))
                columns.Add(new LookUpColumnInfo(DisplayMember, DisplayMember));
            foreach (var c in columns)
            {
                int width = ShowHeader ? TextRenderer.MeasureText(c.Caption ?? string.Empty, font).Width : 0;
                foreach (var row in rows)
                    width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(DevExpress.XtraEditors.LookUpEditBase.Field(row, c.FieldName), CultureInfo.CurrentCulture) ?? string.Empty, font).Width);
                c.Width = width + 6;
                total += c.Width;
            }
            return total;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// This is typed as a plain object, and GridLookUpEdit never reads it; the edit shows a
        /// combo list rather than the grid view DevExpress opens from PopupView.
        /// </summary>
        public object PopupView { get; set; }
    }

    public enum EditValueTypeCollection { CSV, List }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public EditValueTypeCollection EditValueType { get; set; }
        public char SeparatorChar { get; set; } = ',';
    }
}
