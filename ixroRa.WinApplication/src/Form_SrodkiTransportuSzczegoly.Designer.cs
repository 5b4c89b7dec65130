using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    partial class Form_SrodkiTransportuSzczegoly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSrodekTransp = new DevExpress.XtraEditors.PanelControl();
            this.edbUwagi = new DevExpress.XtraEditors.TextEdit();
            this.labUwagi = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSrodekTransp)).BeginInit();
            this.pnlSrodekTransp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbUwagi.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(416, 124);
            this.btnOK.TabIndex = 1;
            //
            // btnAnuluj
            //
            this.btnAnuluj.Location = new System.Drawing.Point(497, 124);
            this.btnAnuluj.TabIndex = 2;
            //
            // mvvmContext
            //
            this.mvvmContext.ViewModelType = typeof(SrodkiTransportuSzczegolyViewModel);
            //
            // pnlSrodekTransp
            //
            this.pnlSrodekTransp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSrodekTransp.Controls.Add(this.edbUwagi);
            this.pnlSrodekTransp.Controls.Add(this.labUwagi);
            this.pnlSrodekTransp.Location = new System.Drawing.Point(12, 12);
            this.pnlSrodekTransp.Name = "pnlSrodekTransp";
            this.pnlSrodekTransp.Size = new System.Drawing.Size(560, 100);
            this.pnlSrodekTransp.TabIndex = 0;
            //
            // edbUwagi
            //
            this.edbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edbUwagi.Location = new System.Drawing.Point(61, 33);
            this.edbUwagi.Name = "edbUwagi";
            this.edbUwagi.Size = new System.Drawing.Size(472, 20);
            this.edbUwagi.TabIndex = 1;
            //
            // labUwagi
            //
            this.labUwagi.Location = new System.Drawing.Point(22, 36);
            this.labUwagi.Name = "labUwagi";
            this.labUwagi.Size = new System.Drawing.Size(33, 13);
            this.labUwagi.TabIndex = 0;
            this.labUwagi.Text = "Uwagi:";
            //
            // Form_SrodkiTransportuSzczegoly
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 161);
            this.Controls.Add(this.pnlSrodekTransp);
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "Form_SrodkiTransportuSzczegoly";
            this.Text = "Środek transportu";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSrodekTransp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSrodekTransp)).EndInit();
            this.pnlSrodekTransp.ResumeLayout(false);
            this.pnlSrodekTransp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbUwagi.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlSrodekTransp;
        private LabelControl labUwagi;
        private TextEdit edbUwagi;
    }
}
