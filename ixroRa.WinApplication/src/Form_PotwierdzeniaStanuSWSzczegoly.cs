/*
 * Detail dialog that shows and edits one record's name and active flag, on top of DXDetailForm,
 * which supplies the OK and Cancel buttons and the MVVM context. The constructor builds the
 * layout, and InitializeBindings connects the text editor and the check box to the view model's
 * Nazwa and Aktywne properties through the fluent binding API.
 */
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public class Form_PotwierdzeniaStanuSWSzczegoly : DXDetailForm
    {
        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlSzczegoly;
        private LabelControl labNazwa;
        private TextEdit edbNazwa;
        private CheckEdit cbxAktywne;

        public Form_PotwierdzeniaStanuSWSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            // The generic argument matches the ViewModelType given to mvvmContext in
            // InitializeComponent, so both must change together if the view model is replaced.
            var fluent = base.InitializeBindings<PotwierdzeniaStanuSWSzczegolyViewModel>();

            fluent.SetBinding(edbNazwa, edb => edb.EditValue, vm => vm.Nazwa);
            // A CheckEdit carries its check state in EditValue, so Aktywne gets the box's state
            // rather than its caption.
            fluent.SetBinding(cbxAktywne, cbx => cbx.EditValue, vm => vm.Aktywne);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.pnlSzczegoly = new PanelControl();
            this.cbxAktywne = new CheckEdit();
            this.edbNazwa = new TextEdit();
            this.labNazwa = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAktywne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new Point(297, 124);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(216, 124);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(PotwierdzeniaStanuSWSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.cbxAktywne);
            this.pnlSzczegoly.Controls.Add(this.edbNazwa);
            this.pnlSzczegoly.Controls.Add(this.labNazwa);
            this.pnlSzczegoly.Location = new Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new Size(360, 100);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // cbxAktywne
            // 
            this.cbxAktywne.Location = new Point(62, 52);
            this.cbxAktywne.Name = "cbxAktywne";
            this.cbxAktywne.Properties.Caption = "aktywne";
            this.cbxAktywne.Size = new Size(65, 19);
            this.cbxAktywne.TabIndex = 2;
            // 
            // edbNazwa
            // 
            this.edbNazwa.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.edbNazwa.Location = new Point(62, 12);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.edbNazwa.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edbNazwa.Size = new Size(281, 20);
            this.edbNazwa.TabIndex = 1;
            // 
            // labNazwa
            // 
            this.labNazwa.Location = new Point(20, 15);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new Size(36, 13);
            this.labNazwa.TabIndex = 0;
            this.labNazwa.Text = "Nazwa:";
            // 
            // Form_PotwierdzeniaStanuSWSzczegoly
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(384, 161);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new Size(400, 200);
            this.Name = "Form_PotwierdzeniaStanuSWSzczegoly";
            this.Text = "Potwierdzenie stanu SW";
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAktywne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
