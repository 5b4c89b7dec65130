namespace ixroRa.WinApplication
{
    partial class UC_SKodowWybor
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ButtonEdit edbSKody;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.edbSKody = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbSKody.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSKody
            // 
            this.edbSKody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbSKody.Location = new System.Drawing.Point(0, 0);
            this.edbSKody.Name = "edbSKody";
            this.edbSKody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edbSKody.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edbSKody.Size = new System.Drawing.Size(300, 20);
            this.edbSKody.TabIndex = 0;
            // 
            // UC_SKodowWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.edbSKody);
            this.Name = "UC_SKodowWybor";
            this.Size = new System.Drawing.Size(300, 20);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbSKody.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
