/*
 * One shared waiting window is held in a static field. Wyswietl creates and shows it modelessly
 * only when none exists or it was disposed; otherwise it just repaints. UstawPostep reveals the
 * progress bar with a new maximum at zero, WyswietlPostep advances it, Widoczne hides or restores
 * it, and Zamknij closes, disposes and clears it, so the next Wyswietl builds a fresh one. Every
 * change ends with Refresh, which repaints at once without waiting for the message loop.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Jedno okno oczekiwania aplikacji (z opcjonalnym postępem), obsługiwane metodami statycznymi.
    /// </summary>
    public class Form_OknoOczekiwania : XtraForm
    {
        private static Form_OknoOczekiwania _Okno;
        private LabelControl labOpis;
        private ProgressBar pbPostep;

        private Form_OknoOczekiwania()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pokazuje okno (jeśli nie jest już pokazane) nad oknem właściciela.
        /// </summary>
        public static void Wyswietl(IWin32Window owner)
        {
            if (_Okno == null || _Okno.IsDisposed)
            {
                _Okno = new Form_OknoOczekiwania();
                if (owner != null)
                    _Okno.Show(owner);
                else
                    _Okno.Show();
            }
            _Okno.Refresh();
        }

        public static void UstawPostep(int max)
        {
            // Calls made before Wyswietl or after Zamknij are ignored.
            if (_Okno == null)
                return;
            _Okno.pbPostep.Maximum = max;
            _Okno.pbPostep.Value = 0;
            _Okno.pbPostep.Visible = true;
            _Okno.Refresh();
        }

        public static void WyswietlPostep(int val)
        {
            if (_Okno == null)
                return;
            // Only the upper end is capped: with Maximum 10, a value of 12 shows as 10.
            _Okno.pbPostep.Value = Math.Min(val, _Okno.pbPostep.Maximum);
            _Okno.Refresh();
        }

        /// <summary>
        /// Chowa okno na czas innego okna dialogowego i pokazuje je ponownie.
        /// </summary>
        public static bool Widoczne
        {
            set
            {
                if (_Okno != null && !_Okno.IsDisposed)
                    _Okno.Visible = value;
            }
        }

        public static void Zamknij()
        {
            if (_Okno != null)
            {
                _Okno.Close();
                _Okno.Dispose();
                _Okno = null;
            }
        }

        private void InitializeComponent()
        {
            this.labOpis = new LabelControl();
            this.pbPostep = new ProgressBar();
            this.SuspendLayout();
            this.labOpis.Location = new System.Drawing.Point(12, 12);
            this.labOpis.Name = "labOpis";
            this.labOpis.Text = "Proszę czekać...";
            this.pbPostep.Location = new System.Drawing.Point(12, 36);
            this.pbPostep.Name = "pbPostep";
            this.pbPostep.Size = new System.Drawing.Size(236, 16);
            this.pbPostep.Visible = false;
            this.ClientSize = new System.Drawing.Size(260, 64);
            this.ControlBox = false;
            this.Controls.Add(this.labOpis);
            this.Controls.Add(this.pbPostep);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_OknoOczekiwania";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ixroRa";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
