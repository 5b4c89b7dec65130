namespace ixroRa.WinApplication {

  partial class UC_LataKalendarzoweWybor {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      cmbMiesiac = new DevExpress.XtraEditors.LookUpEdit();
      edbRok = new DevExpress.XtraEditors.DateEdit();
      ((System.ComponentModel.ISupportInitialize)(mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmbMiesiac.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(edbRok.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(edbRok.Properties.CalendarTimeProperties)).BeginInit();
      SuspendLayout();
      // 
      // cmbMiesiac
      // 
      cmbMiesiac.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      cmbMiesiac.Location = new System.Drawing.Point(104, 0);
      cmbMiesiac.Name = "cmbMiesiac";
      cmbMiesiac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      cmbMiesiac.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Lp", "", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      cmbMiesiac.Properties.DisplayMember = "Nazwa";
      cmbMiesiac.Properties.DropDownRows = 12;
      cmbMiesiac.Properties.KeyMember = "Lp";
      cmbMiesiac.Properties.NullText = "";
      cmbMiesiac.Properties.ShowHeader = false;
      cmbMiesiac.Size = new System.Drawing.Size(196, 20);
      cmbMiesiac.TabIndex = 1;
      // 
      // edbRok
      // 
      edbRok.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      edbRok.Location = new System.Drawing.Point(0, 0);
      edbRok.Name = "edbRok";
      edbRok.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      edbRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      edbRok.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      edbRok.Properties.MaskSettings.Set("mask", "yyyy");
      edbRok.Properties.ShowToday = false;
      edbRok.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      edbRok.Properties.UseMaskAsDisplayFormat = true;
      edbRok.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
      edbRok.Size = new System.Drawing.Size(100, 20);
      edbRok.TabIndex = 0;
      // 
      // UC_LataKalendarzoweWybor
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      Controls.Add(edbRok);
      Controls.Add(cmbMiesiac);
      Name = "UC_LataKalendarzoweWybor";
      Size = new System.Drawing.Size(300, 20);
      ((System.ComponentModel.ISupportInitialize)(mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmbMiesiac.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(edbRok.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(edbRok.Properties)).EndInit();
      ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.LookUpEdit cmbMiesiac;
    private DevExpress.XtraEditors.DateEdit edbRok;
  }
}
