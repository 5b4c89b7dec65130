namespace ixroRa.WinApplication
{
	partial class UC_TowarzystwaUbezpieczenioweLista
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
			this.gcTowarzystwaUbezp = new ixroRa.WinApplication.Framework.DXGridControl();
			this.gvTowarzystwaUbezp = new ixroRa.WinApplication.Framework.DXGridView();
			this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnIdKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
			DevExpress.XtraGrid.Columns.GridColumn gridColumnNIP = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
			this.pnlBtns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcTowarzystwaUbezp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTowarzystwaUbezp)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBtns
			// 
			this.pnlBtns.TabIndex = 1;
			// 
			// gridColumnIdKontrahenta
			// 
			gridColumnIdKontrahenta.Caption = "Nr SYNORIX";
			gridColumnIdKontrahenta.FieldName = "Kontrahent.IdKontrahenta";
			gridColumnIdKontrahenta.Name = "gridColumnIdKontrahenta";
			gridColumnIdKontrahenta.Visible = true;
			gridColumnIdKontrahenta.VisibleIndex = 1;
			gridColumnIdKontrahenta.Width = 100;
			// 
			// gridColumnNazwa
			// 
			gridColumnNazwa.Caption = "Nazwa skrócona";
			gridColumnNazwa.FieldName = "Kontrahent.Nazwa";
			gridColumnNazwa.Name = "gridColumnNazwa";
			gridColumnNazwa.Visible = true;
			gridColumnNazwa.VisibleIndex = 2;
			gridColumnNazwa.Width = 120;
			// 
			// gridColumnNazwaPelna
			// 
			gridColumnNazwaPelna.Caption = "Nazwa";
			gridColumnNazwaPelna.FieldName = "Kontrahent.NazwaPelna";
			gridColumnNazwaPelna.Name = "gridColumnNazwaPelna";
			gridColumnNazwaPelna.Visible = true;
			gridColumnNazwaPelna.VisibleIndex = 3;
			gridColumnNazwaPelna.Width = 300;
			// 
			// gridColumnNIP
			// 
			gridColumnNIP.Caption = "NIP";
			gridColumnNIP.FieldName = "Kontrahent.NIP";
			gridColumnNIP.Name = "gridColumnNIP";
			gridColumnNIP.Visible = true;
			gridColumnNIP.VisibleIndex = 4;
			gridColumnNIP.Width = 85;
			// 
			// gcTowarzystwaUbezp
			// 
			this.gcTowarzystwaUbezp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTowarzystwaUbezp.Location = new System.Drawing.Point(8, 8);
			this.gcTowarzystwaUbezp.MainView = this.gvTowarzystwaUbezp;
			this.gcTowarzystwaUbezp.Name = "gcTowarzystwaUbezp";
			this.gcTowarzystwaUbezp.Size = new System.Drawing.Size(669, 424);
			this.gcTowarzystwaUbezp.TabIndex = 0;
			this.gcTowarzystwaUbezp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTowarzystwaUbezp});
			// 
			// gvTowarzystwaUbezp
			// 
			this.gvTowarzystwaUbezp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnIdKontrahenta,
            gridColumnNazwa,
            gridColumnNazwaPelna,
            gridColumnNIP});
			this.gvTowarzystwaUbezp.GridControl = this.gcTowarzystwaUbezp;
			this.gvTowarzystwaUbezp.Name = "gvTowarzystwaUbezp";
			this.gvTowarzystwaUbezp.OptionsView.ColumnAutoWidth = false;
			this.gvTowarzystwaUbezp.OptionsView.ShowGroupPanel = false;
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
			// UC_TowarzystwaUbezpieczenioweLista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.gcTowarzystwaUbezp);
			this.Name = "UC_TowarzystwaUbezpieczenioweLista";
			this.Controls.SetChildIndex(this.pnlBtns, 0);
			this.Controls.SetChildIndex(this.gcTowarzystwaUbezp, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
			this.pnlBtns.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcTowarzystwaUbezp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTowarzystwaUbezp)).EndInit();
			this.ResumeLayout(false);
		}

		private ixroRa.WinApplication.Framework.DXGridControl gcTowarzystwaUbezp;
		private ixroRa.WinApplication.Framework.DXGridView gvTowarzystwaUbezp;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
	}
}
