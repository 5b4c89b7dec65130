namespace ixroRa.WinApplication
{
    partial class Form_PotwierdzeniaStanuPSDSzczegoly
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
			this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
			this.edbStanNaDzien = new DevExpress.XtraEditors.DateEdit();
			this.labStanNaDzien = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
			this.pnlSzczegoly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edbStanNaDzien.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbStanNaDzien.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
			this.btnAnuluj.Location = new System.Drawing.Point(263, 131);
			// 
			// btnOK
			// 
			this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
			this.btnOK.Location = new System.Drawing.Point(182, 131);
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(ixroRa.Common.Models.PotwierdzenieStanuPsdKonfig);
			// 
			// mvvmContext
			// 
			this.mvvmContext.ViewModelType = typeof(PotwierdzeniaStanuPSDSzczegolyViewModel);
			// 
			// pnlSzczegoly
			// 
			this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSzczegoly.Controls.Add(this.edbStanNaDzien);
			this.pnlSzczegoly.Controls.Add(this.labStanNaDzien);
			this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
			this.pnlSzczegoly.Name = "pnlSzczegoly";
			this.pnlSzczegoly.Size = new System.Drawing.Size(326, 100);
			this.pnlSzczegoly.TabIndex = 2;
			// 
			// edbStanNaDzien
			// 
			this.edbStanNaDzien.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Pspk_Stan_Na_Dzien", true));
			this.edbStanNaDzien.EditValue = null;
			this.edbStanNaDzien.Location = new System.Drawing.Point(153, 39);
			this.edbStanNaDzien.Name = "edbStanNaDzien";
			this.edbStanNaDzien.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
			this.edbStanNaDzien.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.edbStanNaDzien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbStanNaDzien.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.edbStanNaDzien.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbStanNaDzien.Size = new System.Drawing.Size(100, 20);
			this.edbStanNaDzien.TabIndex = 1;
			// 
			// labStanNaDzien
			// 
			this.labStanNaDzien.Location = new System.Drawing.Point(78, 42);
			this.labStanNaDzien.Name = "labStanNaDzien";
			this.labStanNaDzien.Size = new System.Drawing.Size(69, 13);
			this.labStanNaDzien.TabIndex = 0;
			this.labStanNaDzien.Text = "Stan na dzień:";
			// 
			// Form_PotwierdzeniaStanuPSDSzczegoly
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(350, 168);
			this.Controls.Add(this.pnlSzczegoly);
			this.MinimumSize = new System.Drawing.Size(360, 200);
			this.Name = "Form_PotwierdzeniaStanuPSDSzczegoly";
			this.Text = "Potwierdzenia stanu PSD";
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnAnuluj, 0);
			this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
			this.pnlSzczegoly.ResumeLayout(false);
			this.pnlSzczegoly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edbStanNaDzien.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbStanNaDzien.Properties)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
		private DevExpress.XtraEditors.LabelControl labStanNaDzien;
		private DevExpress.XtraEditors.DateEdit edbStanNaDzien;
    }
}
