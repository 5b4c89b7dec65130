namespace ixroRa.WinApplication
{
  partial class UC_SElementowSWLista
  {
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) ) {
        components.Dispose( );
      }
      base.Dispose( disposing );
    }

    #region Kod generowany przez Projektanta składników

    /// <summary>
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      this.treeListSElementowSW = new DevExpress.XtraTreeList.TreeList();
      this.tlcNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.tlcNazwaPelna = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
      this.pnlBtns.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeListSElementowSW)).BeginInit();
      this.SuspendLayout();
      // 
      // treeListSElementowSW
      // 
      this.treeListSElementowSW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.treeListSElementowSW.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumBlue;
      this.treeListSElementowSW.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
      this.treeListSElementowSW.Appearance.FocusedCell.Options.UseBackColor = true;
      this.treeListSElementowSW.Appearance.FocusedCell.Options.UseForeColor = true;
      this.treeListSElementowSW.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcNazwa,
            this.tlcNazwaPelna});
      this.treeListSElementowSW.KeyFieldName = "IdSElementuSW";
      this.treeListSElementowSW.Location = new System.Drawing.Point(8, 8);
      this.treeListSElementowSW.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.treeListSElementowSW.LookAndFeel.UseDefaultLookAndFeel = false;
      this.treeListSElementowSW.Name = "treeListSElementowSW";
      this.treeListSElementowSW.OptionsBehavior.AllowIncrementalSearch = true;
      this.treeListSElementowSW.OptionsBehavior.Editable = false;
      this.treeListSElementowSW.OptionsCustomization.AllowQuickHideColumns = false;
      this.treeListSElementowSW.ParentFieldName = "IdSElementuSWPrzodka";
      this.treeListSElementowSW.RootValue = null;
      this.treeListSElementowSW.Size = new System.Drawing.Size(669, 424);
      this.treeListSElementowSW.TabIndex = 1;
      // 
      // tlcNazwa
      // 
      this.tlcNazwa.Caption = "Nazwa";
      this.tlcNazwa.FieldName = "Nazwa";
      this.tlcNazwa.Name = "tlcNazwa";
      this.tlcNazwa.SortOrder = System.Windows.Forms.SortOrder.Ascending;
      this.tlcNazwa.Visible = true;
      this.tlcNazwa.VisibleIndex = 0;
      // 
      // tlcNazwaPelna
      // 
      this.tlcNazwaPelna.Caption = "Nazwa pełna";
      this.tlcNazwaPelna.FieldName = "NazwaPelna";
      this.tlcNazwaPelna.Name = "tlcNazwaPelna";
      this.tlcNazwaPelna.Visible = true;
      this.tlcNazwaPelna.VisibleIndex = 1;
      // 
      // UC_SElementowSWLista
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.treeListSElementowSW);
      this.Name = "UC_SElementowSWLista";
      this.Controls.SetChildIndex(this.pnlBtns, 0);
      this.Controls.SetChildIndex(this.treeListSElementowSW, 0);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
      this.pnlBtns.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeListSElementowSW)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraTreeList.TreeList treeListSElementowSW;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNazwa;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNazwaPelna;



  }
}
