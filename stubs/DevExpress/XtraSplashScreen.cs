// Stand-in for the DevExpress wait form (DevExpress.XtraSplashScreen, .XtraWaitForm): a small form with a caption, a description and a progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of a wait form shown by SplashScreenManager.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ControlBox = false;
        }

        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 18 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 14, Style = ProgressBarStyle.Marquee };

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
            Size = new Size(246, 66);
            Caption = "Proszę czekać";
            Description = "Ładowanie ...";
        }

        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; set; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; set; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null) caption.Font = AppearanceCaption.Font;
            if (AppearanceDescription.Options.UseFont && AppearanceDescription.Font != null) description.Font = AppearanceDescription.Font;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time, on the calling thread, above the other windows.</summary>
    public class SplashScreenManager
    {
        static readonly SplashScreenManager instance = new SplashScreenManager();
        Form form;

        public static SplashScreenManager Default { get { return instance; } }

        /// <summary>
        /// Runs the form on the calling thread and pumps messages with DoEvents, whereas DevExpress
        /// shows it on its own thread.
        /// </summary>
        public static void ShowForm(Type type)
        {
            CloseForm();
            var form = (Form)Activator.CreateInstance(type);
            instance.form = form;
            form.Show();
            form.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// The parentForm argument is ignored here, unlike DevExpress, which uses it as the owner
        /// of the wait form.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type)
        {
            ShowForm(type);
        }

        public static void CloseForm()
        {
            var form = instance.form;
            instance.form = null;
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>
        /// The throwException argument is ignored, so closing with no form open does nothing, while
        /// DevExpress throws when it is true.
        /// </summary>
        public static void CloseForm(bool throwException)
        {
            CloseForm();
        }

        DevExpress.XtraWaitForm.WaitForm WaitForm { get { return form as DevExpress.XtraWaitForm.WaitForm; } }

        public void SetWaitFormCaption(string caption)
        {
            if (WaitForm != null) { WaitForm.SetCaption(caption); Application.DoEvents(); }
        }

        public void SetWaitFormDescription(string description)
        {
            if (WaitForm != null) { WaitForm.SetDescription(description); Application.DoEvents(); }
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (WaitForm != null) { WaitForm.ProcessCommand(cmd, arg); Application.DoEvents(); }
        }
    }
}
