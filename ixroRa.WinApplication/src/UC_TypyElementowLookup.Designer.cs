namespace ixroRa.WinApplication
{
    using DevExpress.Utils;
    partial class UC_TypyElementowLookup {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit cmbTypElementu;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
            	components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.cmbTypElementu = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypElementu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTypElementu
            // 
            this.cmbTypElementu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTypElementu.Location = new System.Drawing.Point(0, 0);
            this.cmbTypElementu.Name = "cmbTypElementu";
            this.cmbTypElementu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypElementu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa", 60, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbTypElementu.Properties.DisplayMember = "Nazwa";
            this.cmbTypElementu.Properties.NullText = "";
            this.cmbTypElementu.Properties.ValueMember = "IdSTypuElementu";
            this.cmbTypElementu.Size = new System.Drawing.Size(400, 20);
            this.cmbTypElementu.TabIndex = 0;
            // 
            // UC_TypyElementowLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbTypElementu);
            this.Name = "UC_TypyElementowLookup";
            this.Size = new System.Drawing.Size(400, 20);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypElementu.Properties)).EndInit();
            this.ResumeLayout(false);

		  }
		  #endregion

	  }
}
