/*
 * Modal text prompt: PodajTekst builds the window with a description, initial text and length
 * bounds, shows it and copies the edited text back through ref only on OK. The OK button's state
 * is recomputed on every text change. Enter and Escape act as OK and Anuluj through AcceptButton
 * and CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Okno pobrania tekstu od użytkownika (InputBoxService, powód odrzucenia protokołu).
    /// </summary>
    public class Form_InputBox : XtraForm
    {
        private readonly int _MinDlugosc;
        private LabelControl labOpis;
        private TextEdit edbTekst;
        private SimpleButton btnOK;
        private SimpleButton btnAnuluj;

        private Form_InputBox(string opis, string tekst, int minDlugosc, int maxDlugosc)
        {
            InitializeComponent();
            _MinDlugosc = minDlugosc;
            labOpis.Text = opis;
            edbTekst.Properties.MaxLength = maxDlugosc;
            edbTekst.Text = tekst;
            // Subscribed before the first check below, which sets the state for the preset text;
            // for example, minDlugosc 3 with initial text "ab" opens with OK disabled.
            edbTekst.TextChanged += (sender, e) => UstawDostepnosc();
            UstawDostepnosc();
        }

        /// <summary>
        /// Zwraca true po zatwierdzeniu; tekst przekazuje wartość początkową i zwraca wpisaną.
        /// OK jest dostępne, gdy tekst ma od minDlugosc do maxDlugosc znaków.
        /// </summary>
        public static bool PodajTekst(string opis, ref string tekst, int minDlugosc, int maxDlugosc)
        {
            using (var okno = new Form_InputBox(opis, tekst, minDlugosc, maxDlugosc))
            {
                if (okno.ShowDialog() != DialogResult.OK)
                    return false;
                // Read inside the using block, before the form is disposed.
                tekst = okno.edbTekst.Text;
                return true;
            }
        }

        private void UstawDostepnosc()
        {
            int dlugosc = (edbTekst.Text ?? String.Empty).Length;
            btnOK.Enabled = dlugosc >= _MinDlugosc && dlugosc <= edbTekst.Properties.MaxLength;
        }

        private void InitializeComponent()
        {
            this.labOpis = new LabelControl();
            this.edbTekst = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.labOpis.Location = new System.Drawing.Point(12, 12);
            this.labOpis.Name = "labOpis";
            this.edbTekst.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edbTekst.Location = new System.Drawing.Point(12, 31);
            this.edbTekst.Name = "edbTekst";
            this.edbTekst.Size = new System.Drawing.Size(360, 20);
            this.edbTekst.TabIndex = 0;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(216, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnuluj.DialogResult = DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(297, 64);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(384, 101);
            this.Controls.Add(this.labOpis);
            this.Controls.Add(this.edbTekst);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_InputBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ixroRa";
            this.ResumeLayout(false);
        }
    }
}
