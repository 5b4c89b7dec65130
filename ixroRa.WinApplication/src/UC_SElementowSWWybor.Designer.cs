namespace ixroRa.WinApplication { partial class UC_SElementowSWWybor {
private System.ComponentModel.IContainer components = null;
private void InitializeComponent() {
((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
this.SuspendLayout();
// 'edbSelected'
this.edbSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NazwaPelna", true));
// 'bindingSource'
this.bindingSource.DataSource = typeof(ixroRa.Common.Models.SElementSW);
// UC_SElementowSWWybor
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.Name = "UC_SElementowSWWybor";
((System.ComponentModel.ISupportInitialize)(this.edbSelected.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
this.ResumeLayout(false);
}
} }
