namespace ixroRa.WinApplication
{
    using DevExpress.Utils;

    partial class UC_GrupyElementowLookup {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupaElem;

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
            this.cmbGrupaElem = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupaElem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGrupaElem
            // 
            this.cmbGrupaElem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGrupaElem.Location = new System.Drawing.Point(0, 0);
            this.cmbGrupaElem.Name = "cmbGrupaElem";
            this.cmbGrupaElem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupaElem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa", 60, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbGrupaElem.Properties.DisplayMember = "OpisGrupy";
            this.cmbGrupaElem.Properties.NullText = "";
            this.cmbGrupaElem.Properties.ValueMember = "IdSGrupyElementow";
            this.cmbGrupaElem.Size = new System.Drawing.Size(400, 20);
            this.cmbGrupaElem.TabIndex = 0;
            // 
            // UC_GrupyElementowLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbGrupaElem);
            this.Name = "UC_GrupyElementowLookup";
            this.Size = new System.Drawing.Size(400, 20);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupaElem.Properties)).EndInit();
            this.ResumeLayout(false);

		  }
		  #endregion
	  }
}
