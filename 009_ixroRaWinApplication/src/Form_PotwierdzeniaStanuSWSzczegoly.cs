/*
 * Edit dialog for one record, with a name text box and an "aktywne" check box bound to the view
 * model's Nazwa and Aktywne properties. It builds its database context as a
 * StanKartotekiSWPotwierdzeniaDbContext through the base form's generic helper.
 */
using DevExpress.Utils.MVVM;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System.ComponentModel;
using System.Data.Entity;

namespace ixroRa.WinApplication
{
    public class Form_PotwierdzeniaStanuSWSzczegoly : DXDetailForm
    {
        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.LabelControl labNazwa;
        private DevExpress.XtraEditors.TextEdit edbNazwa;
        private DevExpress.XtraEditors.CheckEdit cbxAktywne;

        public Form_PotwierdzeniaStanuSWSzczegoly()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overriding this gives the base detail form its concrete context type; the form holds no
        /// other data-access code.
        /// </summary>
        public override DbContext CreateDbContext()
        {
            return CreateDbContext<StanKartotekiSWPotwierdzeniaDbContext>();
        }

        protected override void InitializeBindings()
        {
            // The generic type here must match the mvvmContext.ViewModelType set in
            // InitializeComponent, or the bindings below resolve against a different view model.
            var fluent = InitializeBindings<PotwierdzeniaStanuSWSzczegolyViewModel>();

            fluent.SetBinding(edbNazwa, edb => edb.EditValue, vm => vm.Nazwa);
            fluent.SetBinding(cbxAktywne, cbx => cbx.EditValue, vm => vm.Aktywne);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.cbxAktywne = new DevExpress.XtraEditors.CheckEdit();
            this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labNazwa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAktywne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(297, 124);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 124);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.PotwierdzeniaStanuSWSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.cbxAktywne);
            this.pnlSzczegoly.Controls.Add(this.edbNazwa);
            this.pnlSzczegoly.Controls.Add(this.labNazwa);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(360, 100);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // cbxAktywne
            // 
            this.cbxAktywne.Location = new System.Drawing.Point(62, 52);
            this.cbxAktywne.Name = "cbxAktywne";
            this.cbxAktywne.Properties.Caption = "aktywne";
            this.cbxAktywne.Size = new System.Drawing.Size(65, 19);
            this.cbxAktywne.TabIndex = 2;
            // 
            // edbNazwa
            // 
            this.edbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNazwa.Location = new System.Drawing.Point(62, 12);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.edbNazwa.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edbNazwa.Size = new System.Drawing.Size(281, 20);
            this.edbNazwa.TabIndex = 1;
            // 
            // labNazwa
            // 
            this.labNazwa.Location = new System.Drawing.Point(20, 15);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new System.Drawing.Size(36, 13);
            this.labNazwa.TabIndex = 0;
            this.labNazwa.Text = "Nazwa:";
            // 
            // Form_PotwierdzeniaStanuSWSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(400, 200);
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
