namespace ixroRa.WinApplication
{
  using System.Windows.Forms;

  partial class UC_SKodowLookup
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.cmbSKodow = new DevExpress.XtraEditors.LookUpEdit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSKodow.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // cmbSKodow
      // 
      this.cmbSKodow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
      this.cmbSKodow.Location = new System.Drawing.Point(0, 0);
      this.cmbSKodow.Name = "cmbSKodow";
      this.cmbSKodow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbSKodow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
      this.cmbSKodow.Properties.DisplayMember = "SymbolNazwa";
      this.cmbSKodow.Properties.DropDownRows = 25;
      this.cmbSKodow.Properties.NullText = "";
      this.cmbSKodow.Properties.UseDropDownRowsAsMaxCount = true;
      this.cmbSKodow.Properties.ValueMember = "IdKodu";
      this.cmbSKodow.Size = new System.Drawing.Size(300, 20);
      this.cmbSKodow.TabIndex = 0;
      // 
      // UC_SKodowLookup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.cmbSKodow);
      this.Name = "UC_SKodowLookup";
      this.Size = new System.Drawing.Size(300, 20);
      ((System.ComponentModel.ISupportInitialize)(this.cmbSKodow.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Lookup s kodami zakupu.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit cmbSKodow;
  }
}
