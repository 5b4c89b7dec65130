namespace ixroRa.WinApplication
{
	partial class UC_SrodkiTransportuLista
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.gcSrodkiTransportu = new ixroRa.WinApplication.Framework.DXGridControl();
			this.gvSrodkiTransportu = new ixroRa.WinApplication.Framework.DXGridView();
			this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnEArchiwum = new DevExpress.XtraEditors.SimpleButton();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerInwentarzowy = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnCharakterystyka = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnDataLikwidacji = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
			this.pnlBtns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcSrodkiTransportu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSrodkiTransportu)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBtns
			// 
			this.pnlBtns.Controls.Add(this.btnEArchiwum);
			this.pnlBtns.TabIndex = 1;
			this.pnlBtns.Controls.SetChildIndex(this.btnDodaj, 0);
			this.pnlBtns.Controls.SetChildIndex(this.btnEdytuj, 0);
			this.pnlBtns.Controls.SetChildIndex(this.btnUsun, 0);
			this.pnlBtns.Controls.SetChildIndex(this.btnPrzegladaj, 0);
			this.pnlBtns.Controls.SetChildIndex(this.btnWybierz, 0);
			this.pnlBtns.Controls.SetChildIndex(this.btnEArchiwum, 0);
			// 
			// btnWybierz
			// 
			this.btnWybierz.TabIndex = 5;
			// 
			// gridColumnNumerInwentarzowy
			// 
			gridColumnNumerInwentarzowy.Caption = "Nr inwentarzowy";
			gridColumnNumerInwentarzowy.FieldName = "NumerInwentarzowy";
			gridColumnNumerInwentarzowy.Name = "gridColumnNumerInwentarzowy";
			gridColumnNumerInwentarzowy.Visible = true;
			gridColumnNumerInwentarzowy.VisibleIndex = 1;
			gridColumnNumerInwentarzowy.Width = 120;
			// 
			// gridColumnNumerRejestracyjny
			// 
			gridColumnNumerRejestracyjny.Caption = "Nr rejestracyjny";
			gridColumnNumerRejestracyjny.FieldName = "NumerRejestracyjny";
			gridColumnNumerRejestracyjny.Name = "gridColumnNumerRejestracyjny";
			gridColumnNumerRejestracyjny.Visible = true;
			gridColumnNumerRejestracyjny.VisibleIndex = 2;
			gridColumnNumerRejestracyjny.Width = 120;
			// 
			// gridColumnNazwa
			// 
			gridColumnNazwa.Caption = "Nazwa";
			gridColumnNazwa.FieldName = "Nazwa";
			gridColumnNazwa.Name = "gridColumnNazwa";
			gridColumnNazwa.Visible = true;
			gridColumnNazwa.VisibleIndex = 3;
			gridColumnNazwa.Width = 200;
			// 
			// gridColumnCharakterystyka
			// 
			gridColumnCharakterystyka.Caption = "Charakterystyka";
			gridColumnCharakterystyka.FieldName = "Charakterystyka";
			gridColumnCharakterystyka.Name = "gridColumnCharakterystyka";
			gridColumnCharakterystyka.Visible = true;
			gridColumnCharakterystyka.VisibleIndex = 4;
			gridColumnCharakterystyka.Width = 200;
			// 
			// gridColumnUwagi
			// 
			gridColumnUwagi.Caption = "Uwagi";
			gridColumnUwagi.FieldName = "Uwagi";
			gridColumnUwagi.Name = "gridColumnUwagi";
			gridColumnUwagi.Visible = true;
			gridColumnUwagi.VisibleIndex = 5;
			gridColumnUwagi.Width = 200;
			// 
			// gcSrodkiTransportu
			// 
			this.gcSrodkiTransportu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSrodkiTransportu.Location = new System.Drawing.Point(8, 8);
			this.gcSrodkiTransportu.MainView = this.gvSrodkiTransportu;
			this.gcSrodkiTransportu.Name = "gcSrodkiTransportu";
			this.gcSrodkiTransportu.Size = new System.Drawing.Size(669, 424);
			this.gcSrodkiTransportu.TabIndex = 0;
			this.gcSrodkiTransportu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSrodkiTransportu});
			// 
			// gvSrodkiTransportu
			// 
			this.gvSrodkiTransportu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnNumerInwentarzowy,
            gridColumnNumerRejestracyjny,
            gridColumnNazwa,
            gridColumnCharakterystyka,
            gridColumnUwagi,
            gridColumnDataLikwidacji});
			this.gvSrodkiTransportu.GridControl = this.gcSrodkiTransportu;
			this.gvSrodkiTransportu.Name = "gvSrodkiTransportu";
			this.gvSrodkiTransportu.OptionsView.ColumnAutoWidth = false;
			this.gvSrodkiTransportu.OptionsView.ShowGroupPanel = false;
			this.gvSrodkiTransportu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnNumerInwentarzowy, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumnLp
			// 
			this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnLp.Caption = "Lp.";
			this.gridColumnLp.Name = "gridColumnLp";
			this.gridColumnLp.Visible = true;
			this.gridColumnLp.VisibleIndex = 0;
			this.gridColumnLp.Width = 40;
			// 
			// btnEArchiwum
			// 
			this.btnEArchiwum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEArchiwum.Location = new System.Drawing.Point(8, 124);
			this.btnEArchiwum.Name = "btnEArchiwum";
			this.btnEArchiwum.Size = new System.Drawing.Size(87, 25);
			this.btnEArchiwum.TabIndex = 4;
			this.btnEArchiwum.Text = "eArchiwum";
			// 
			// gridColumnDataLikwidacji
			// 
			gridColumnDataLikwidacji.Caption = "Data likwidacji";
			gridColumnDataLikwidacji.FieldName = "DataLikwidacji";
			gridColumnDataLikwidacji.Name = "gridColumnDataLikwidacji";
			gridColumnDataLikwidacji.Visible = true;
			gridColumnDataLikwidacji.VisibleIndex = 6;
			// 
			// UC_SrodkiTransportuLista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.gcSrodkiTransportu);
			this.Name = "UC_SrodkiTransportuLista";
			this.Controls.SetChildIndex(this.pnlBtns, 0);
			this.Controls.SetChildIndex(this.gcSrodkiTransportu, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
			this.pnlBtns.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcSrodkiTransportu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSrodkiTransportu)).EndInit();
			this.ResumeLayout(false);
		}

		private ixroRa.WinApplication.Framework.DXGridControl gcSrodkiTransportu;
		private ixroRa.WinApplication.Framework.DXGridView gvSrodkiTransportu;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
		private DevExpress.XtraEditors.SimpleButton btnEArchiwum;
	}
}
