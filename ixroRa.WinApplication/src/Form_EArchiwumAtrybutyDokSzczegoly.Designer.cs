#pragma warning disable

namespace ixroRa.WinApplication
{
    partial class Form_EArchiwumAtrybutyDokSzczegoly
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.TextEdit edbWartosc;
        private DevExpress.XtraEditors.TextEdit edbNazwa;
        private DevExpress.XtraEditors.LabelControl labWartosc;
        private DevExpress.XtraEditors.LabelControl labNazwa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.edbWartosc = new DevExpress.XtraEditors.TextEdit();
            this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labWartosc = new DevExpress.XtraEditors.LabelControl();
            this.labNazwa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(397, 124);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 124);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ViewModels.EArchiwumAtrybutyDokSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.edbWartosc);
            this.pnlSzczegoly.Controls.Add(this.edbNazwa);
            this.pnlSzczegoly.Controls.Add(this.labWartosc);
            this.pnlSzczegoly.Controls.Add(this.labNazwa);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(460, 100);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // edbWartosc
            // 
            this.edbWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbWartosc.Location = new System.Drawing.Point(65, 53);
            this.edbWartosc.Name = "edbWartosc";
            this.edbWartosc.Size = new System.Drawing.Size(377, 20);
            this.edbWartosc.TabIndex = 3;
            // 
            // edbNazwa
            // 
            this.edbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNazwa.Location = new System.Drawing.Point(65, 21);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Properties.ReadOnly = true;
            this.edbNazwa.Size = new System.Drawing.Size(377, 20);
            this.edbNazwa.TabIndex = 1;
            this.edbNazwa.TabStop = false;
            // 
            // labWartosc
            // 
            this.labWartosc.Location = new System.Drawing.Point(15, 56);
            this.labWartosc.Name = "labWartosc";
            this.labWartosc.Size = new System.Drawing.Size(44, 13);
            this.labWartosc.TabIndex = 2;
            this.labWartosc.Text = "Wartość:";
            // 
            // labNazwa
            // 
            this.labNazwa.Location = new System.Drawing.Point(23, 24);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new System.Drawing.Size(36, 13);
            this.labNazwa.TabIndex = 0;
            this.labNazwa.Text = "Nazwa:";
            // 
            // Form_EArchiwumAtrybutyDokSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "Form_EArchiwumAtrybutyDokSzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atrybut";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbWartosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
