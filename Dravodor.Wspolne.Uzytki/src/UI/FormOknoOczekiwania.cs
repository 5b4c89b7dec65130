/*
 * Wait form driven through SplashScreenManager that copies caption and description into its
 * ProgressPanel and moves a progress bar on WaitFormCommand commands. The bar starts hidden.
 * SetProgressMaximum sets its range, resets it to zero and shows it. SetProgress then moves it by
 * one step or to a given position. Each override calls the base class first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Dravodor.Wspolne.Uzytki.UI
{
    /// <summary>
    /// Okno oczekiwania pokazywane przez SplashScreenManager (WaitFormService): tytuł, opis i pasek postępu, którym
    /// sterują polecenia WaitFormCommand.
    /// </summary>
    public class FormOknoOczekiwania : WaitForm
    {
        /// <summary>
        /// Polecenia przesyłane przez SplashScreenManager.SendCommand.
        /// </summary>
        public enum WaitFormCommand
        {
            /// <summary>Pozycja paska (int), bez argumentu - krok o jeden.</summary>
            SetProgress,
            /// <summary>Maksimum paska (int); pokazuje pasek.</summary>
            SetProgressMaximum
        }

        private ProgressPanel progressPanel;
        private ProgressBar progressBar;

        public FormOknoOczekiwania()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 66 px panel docked at the top and the 14 px bar docked at the bottom fill the 82 px
        /// client height exactly. Step 1 makes PerformStep advance by one.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressPanel = new ProgressPanel();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            this.progressPanel.Dock = DockStyle.Top;
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new Size(246, 66);
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(246, 14);
            this.progressBar.Step = 1;
            this.progressBar.Visible = false;
            this.ClientSize = new Size(246, 82);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.progressPanel);
            this.Name = "FormOknoOczekiwania";
            this.Text = "Proszę czekać";
            this.ResumeLayout(false);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel.Description = description;
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            switch ((WaitFormCommand)cmd)
            {
                case WaitFormCommand.SetProgressMaximum:
                    this.progressBar.Maximum = (int)arg;
                    this.progressBar.Value = 0;
                    this.progressBar.Visible = true;
                    break;
                case WaitFormCommand.SetProgress:
                    // A null arg steps by one. A number must be a boxed int and is clamped to
                    // Maximum, so with maximum 10 an arg of 15 gives 10.
                    if (arg == null)
                        this.progressBar.PerformStep();
                    else
                        this.progressBar.Value = Math.Min((int)arg, this.progressBar.Maximum);
                    break;
            }
        }
    }
}
