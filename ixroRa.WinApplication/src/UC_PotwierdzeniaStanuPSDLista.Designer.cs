namespace ixroRa.WinApplication { partial class UC_PotwierdzeniaStanuPSDLista {
private System.ComponentModel.IContainer components = null;
private ixroRa.WinApplication.Framework.DXGridControl gcPotwierdzeniaStanuPSD;
private ixroRa.WinApplication.Framework.DXGridView gvPotwierdzeniaStanuPSD;
private DevExpress.XtraGrid.Columns.GridColumn gridColumnStanNaDzien;
private void InitializeComponent() {
this.gcPotwierdzeniaStanuPSD = new ixroRa.WinApplication.Framework.DXGridControl();
this.gvPotwierdzeniaStanuPSD = new ixroRa.WinApplication.Framework.DXGridView();
this.gridColumnStanNaDzien = new DevExpress.XtraGrid.Columns.GridColumn();
( (System.ComponentModel.ISupportInitialize)( this.pnlBtns ) ).BeginInit();
this.pnlBtns.SuspendLayout(); ( (System.ComponentModel.ISupportInitialize)( this.mvvmContext ) ).BeginInit();
( (System.ComponentModel.ISupportInitialize)( this.gcPotwierdzeniaStanuPSD ) ).BeginInit();
( (System.ComponentModel.ISupportInitialize)( this.gvPotwierdzeniaStanuPSD ) ).BeginInit();
this.SuspendLayout();
this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.addfile_16x16;
this.btnEdytuj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.edit_16x16;
this.btnPrzegladaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.preview_16x16;
this.gridColumnStanNaDzien.Caption = "Stan na dzień";
this.gridColumnStanNaDzien.DisplayFormat.FormatString = "yyyy-MM-dd";
this.gridColumnStanNaDzien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
this.gridColumnStanNaDzien.FieldName = "Pspk_Stan_Na_Dzien";
this.gridColumnStanNaDzien.Name = "gridColumnStanNaDzien";
this.gridColumnStanNaDzien.Visible = true;
this.gridColumnStanNaDzien.VisibleIndex = 0;
this.gridColumnStanNaDzien.Width = 100;
this.gcPotwierdzeniaStanuPSD.Dock = System.Windows.Forms.DockStyle.Fill;
this.gcPotwierdzeniaStanuPSD.Location = new System.Drawing.Point( 8, 8 );
this.gcPotwierdzeniaStanuPSD.MainView = this.gvPotwierdzeniaStanuPSD;
this.gcPotwierdzeniaStanuPSD.Name = "gcPotwierdzeniaStanuPSD";
this.gcPotwierdzeniaStanuPSD.Size = new System.Drawing.Size( 669, 424 );
this.gcPotwierdzeniaStanuPSD.TabIndex = 8;
this.gcPotwierdzeniaStanuPSD.UseEmbeddedNavigator = true;
this.gcPotwierdzeniaStanuPSD.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
this.gvPotwierdzeniaStanuPSD} );
this.gvPotwierdzeniaStanuPSD.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
this.gridColumnStanNaDzien} );
this.gvPotwierdzeniaStanuPSD.GridControl = this.gcPotwierdzeniaStanuPSD;
this.gvPotwierdzeniaStanuPSD.Name = "gvPotwierdzeniaStanuPSD";
this.gvPotwierdzeniaStanuPSD.OptionsView.ShowGroupPanel = false;
this.gvPotwierdzeniaStanuPSD.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnStanNaDzien, DevExpress.Data.ColumnSortOrder.Descending)} );
this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
this.Controls.Add( this.gcPotwierdzeniaStanuPSD );
this.Name = "UC_PotwierdzeniaStanuPSDLista";
this.Controls.SetChildIndex( this.pnlBtns, 0 );
this.Controls.SetChildIndex( this.gcPotwierdzeniaStanuPSD, 0 );
( (System.ComponentModel.ISupportInitialize)( this.pnlBtns ) ).EndInit();
this.pnlBtns.ResumeLayout( false ); ( (System.ComponentModel.ISupportInitialize)( this.mvvmContext ) ).EndInit();
( (System.ComponentModel.ISupportInitialize)( this.gcPotwierdzeniaStanuPSD ) ).EndInit();
( (System.ComponentModel.ISupportInitialize)( this.gvPotwierdzeniaStanuPSD ) ).EndInit();
this.ResumeLayout( false ); } } }
