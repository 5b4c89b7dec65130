namespace ixroRa.WinApplication.Framework
{
    partial class UC_PickView
    {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.ButtonEdit edbSelected;
        protected System.Windows.Forms.BindingSource bindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edbSelected = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // edbSelected
            // 
            this.edbSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbSelected.Location = new System.Drawing.Point(0, 0);
            this.edbSelected.Name = "edbSelected";
            this.edbSelected.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edbSelected.Size = new System.Drawing.Size(300, 20);
            this.edbSelected.TabIndex = 0;
            // 
            // UC_PickView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.edbSelected);
            this.Name = "UC_PickView";
            this.Size = new System.Drawing.Size(300, 20);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
