namespace ixroRa.WinApplication
{
	partial class UC_PracownicyLista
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
		private void InitializeComponent()
		{
			this.gcKontrahenci = new ixroRa.WinApplication.Framework.DXGridControl();
			this.gvKontrahenci = new ixroRa.WinApplication.Framework.DXGridView();
			this.gridColumnIdKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnImie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPESEL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNIP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labPesel = new DevExpress.XtraEditors.LabelControl();
			this.labNazwisko = new DevExpress.XtraEditors.LabelControl();
			this.labImie = new DevExpress.XtraEditors.LabelControl();
			this.labSYNORIX = new DevExpress.XtraEditors.LabelControl();
			this.edbPesel = new DevExpress.XtraEditors.TextEdit();
			this.edbNazwisko = new DevExpress.XtraEditors.TextEdit();
			this.edbImie = new DevExpress.XtraEditors.TextEdit();
			this.edbSYNORIX = new DevExpress.XtraEditors.TextEdit();
			this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
			this.edbMaxIloscKth = new DevExpress.XtraEditors.SpinEdit();
			this.labMaxIloscKth = new DevExpress.XtraEditors.LabelControl();
			this.cbxOgraniczajIloscKth = new DevExpress.XtraEditors.CheckEdit();
			this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
			this.pnlBtns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcKontrahenci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKontrahenci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbPesel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbSYNORIX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edbMaxIloscKth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxOgraniczajIloscKth.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUsun
			// 
			this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
			// 
			// btnDodaj
			// 
			this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.addfile_16x16;
			// 
			// btnEdytuj
			// 
			this.btnEdytuj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.edit_16x16;
			// 
			// btnPrzegladaj
			// 
			this.btnPrzegladaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.preview_16x16;
			// 
			// pnlBtns
			// 
			this.pnlBtns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBtns.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlBtns.Location = new System.Drawing.Point(677, 63);
			this.pnlBtns.Size = new System.Drawing.Size(95, 344);
			this.pnlBtns.TabIndex = 13;
			// 
			// btnWybierz
			// 
			this.btnWybierz.Location = new System.Drawing.Point(8, 313);
			// 
			// gcKontrahenci
			// 
			this.gcKontrahenci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gcKontrahenci.Location = new System.Drawing.Point(8, 63);
			this.gcKontrahenci.MainView = this.gvKontrahenci;
			this.gcKontrahenci.Name = "gcKontrahenci";
			this.gcKontrahenci.Size = new System.Drawing.Size(669, 344);
			this.gcKontrahenci.TabIndex = 9;
			this.gcKontrahenci.UseEmbeddedNavigator = true;
			this.gcKontrahenci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKontrahenci});
			// 
			// gvKontrahenci
			// 
			this.gvKontrahenci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdKontrahenta,
            this.gridColumnImie,
            this.gridColumnNazwisko,
            this.gridColumnPESEL,
            this.gridColumnNIP});
			this.gvKontrahenci.GridControl = this.gcKontrahenci;
			this.gvKontrahenci.Name = "gvKontrahenci";
			this.gvKontrahenci.OptionsView.ColumnAutoWidth = false;
			this.gvKontrahenci.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnIdKontrahenta
			// 
			this.gridColumnIdKontrahenta.Caption = "Nr SYNORIX";
			this.gridColumnIdKontrahenta.FieldName = "IdKontrahenta";
			this.gridColumnIdKontrahenta.Name = "gridColumnIdKontrahenta";
			this.gridColumnIdKontrahenta.OptionsColumn.FixedWidth = true;
			this.gridColumnIdKontrahenta.Visible = true;
			this.gridColumnIdKontrahenta.VisibleIndex = 0;
			this.gridColumnIdKontrahenta.Width = 100;
			// 
			// gridColumnImie
			// 
			this.gridColumnImie.Caption = "Imię";
			this.gridColumnImie.FieldName = "Imie";
			this.gridColumnImie.Name = "gridColumnImie";
			this.gridColumnImie.Visible = true;
			this.gridColumnImie.VisibleIndex = 1;
			this.gridColumnImie.Width = 120;
			// 
			// gridColumnNazwisko
			// 
			this.gridColumnNazwisko.Caption = "Nazwisko";
			this.gridColumnNazwisko.FieldName = "Nazwisko";
			this.gridColumnNazwisko.Name = "gridColumnNazwisko";
			this.gridColumnNazwisko.Visible = true;
			this.gridColumnNazwisko.VisibleIndex = 2;
			this.gridColumnNazwisko.Width = 300;
			// 
			// gridColumnPESEL
			// 
			this.gridColumnPESEL.Caption = "PESEL";
			this.gridColumnPESEL.FieldName = "PESEL";
			this.gridColumnPESEL.Name = "gridColumnPESEL";
			this.gridColumnPESEL.Visible = true;
			this.gridColumnPESEL.VisibleIndex = 3;
			// 
			// gridColumnNIP
			// 
			this.gridColumnNIP.Caption = "NIP";
			this.gridColumnNIP.FieldName = "NIP";
			this.gridColumnNIP.Name = "gridColumnNIP";
			this.gridColumnNIP.OptionsColumn.FixedWidth = true;
			this.gridColumnNIP.Visible = true;
			this.gridColumnNIP.VisibleIndex = 4;
			this.gridColumnNIP.Width = 85;
			// 
			// labPesel
			// 
			this.labPesel.Location = new System.Drawing.Point(544, 8);
			this.labPesel.Name = "labPesel";
			this.labPesel.Size = new System.Drawing.Size(33, 13);
			this.labPesel.TabIndex = 6;
			this.labPesel.Text = "PESEL:";
			// 
			// labNazwisko
			// 
			this.labNazwisko.Location = new System.Drawing.Point(245, 8);
			this.labNazwisko.Name = "labNazwisko";
			this.labNazwisko.Size = new System.Drawing.Size(48, 13);
			this.labNazwisko.TabIndex = 4;
			this.labNazwisko.Text = "Nazwisko:";
			// 
			// labImie
			// 
			this.labImie.Location = new System.Drawing.Point(126, 8);
			this.labImie.Name = "labImie";
			this.labImie.Size = new System.Drawing.Size(24, 13);
			this.labImie.TabIndex = 2;
			this.labImie.Text = "Imię:";
			// 
			// labSYNORIX
			// 
			this.labSYNORIX.Location = new System.Drawing.Point(25, 8);
			this.labSYNORIX.Name = "labSYNORIX";
			this.labSYNORIX.Size = new System.Drawing.Size(23, 13);
			this.labSYNORIX.TabIndex = 0;
			this.labSYNORIX.Text = "SYNORIX:";
			// 
			// edbPesel
			// 
			this.edbPesel.Location = new System.Drawing.Point(544, 23);
			this.edbPesel.Name = "edbPesel";
			this.edbPesel.Size = new System.Drawing.Size(87, 20);
			this.edbPesel.TabIndex = 7;
			// 
			// edbNazwisko
			// 
			this.edbNazwisko.Location = new System.Drawing.Point(245, 23);
			this.edbNazwisko.Name = "edbNazwisko";
			this.edbNazwisko.Size = new System.Drawing.Size(295, 20);
			this.edbNazwisko.TabIndex = 5;
			// 
			// edbImie
			// 
			this.edbImie.Location = new System.Drawing.Point(126, 23);
			this.edbImie.Name = "edbImie";
			this.edbImie.Size = new System.Drawing.Size(115, 20);
			this.edbImie.TabIndex = 3;
			// 
			// edbSYNORIX
			// 
			this.edbSYNORIX.Location = new System.Drawing.Point(25, 23);
			this.edbSYNORIX.Name = "edbSYNORIX";
			this.edbSYNORIX.Size = new System.Drawing.Size(97, 20);
			this.edbSYNORIX.TabIndex = 1;
			// 
			// btnWyswietl
			// 
			this.btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
			this.btnWyswietl.Location = new System.Drawing.Point(637, 20);
			this.btnWyswietl.Name = "btnWyswietl";
			this.btnWyswietl.Size = new System.Drawing.Size(87, 25);
			this.btnWyswietl.TabIndex = 8;
			this.btnWyswietl.Text = "Wyświetl";
			// 
			// edbMaxIloscKth
			// 
			this.edbMaxIloscKth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.edbMaxIloscKth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edbMaxIloscKth.Location = new System.Drawing.Point(571, 412);
			this.edbMaxIloscKth.Name = "edbMaxIloscKth";
			this.edbMaxIloscKth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edbMaxIloscKth.Properties.IsFloatValue = false;
			this.edbMaxIloscKth.Properties.Mask.EditMask = "N00";
			this.edbMaxIloscKth.Size = new System.Drawing.Size(100, 20);
			this.edbMaxIloscKth.TabIndex = 12;
			// 
			// labMaxIloscKth
			// 
			this.labMaxIloscKth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labMaxIloscKth.Location = new System.Drawing.Point(296, 416);
			this.labMaxIloscKth.Name = "labMaxIloscKth";
			this.labMaxIloscKth.Size = new System.Drawing.Size(269, 13);
			this.labMaxIloscKth.TabIndex = 11;
			this.labMaxIloscKth.Text = "Maksymalna ilość kontrahentów pokazywanych na liście:";
			// 
			// cbxOgraniczajIloscKth
			// 
			this.cbxOgraniczajIloscKth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxOgraniczajIloscKth.Location = new System.Drawing.Point(8, 413);
			this.cbxOgraniczajIloscKth.Name = "cbxOgraniczajIloscKth";
			this.cbxOgraniczajIloscKth.Properties.Caption = "Ograniczaj ilość kontrahentów";
			this.cbxOgraniczajIloscKth.Size = new System.Drawing.Size(166, 19);
			this.cbxOgraniczajIloscKth.TabIndex = 10;
			// 
			// btnZamknij
			// 
			this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZamknij.Location = new System.Drawing.Point(685, 407);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new System.Drawing.Size(87, 25);
			this.btnZamknij.TabIndex = 14;
			this.btnZamknij.Text = "Zamknij";
			// 
			// UC_PracownicyLista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.btnZamknij);
			this.Controls.Add(this.edbMaxIloscKth);
			this.Controls.Add(this.labMaxIloscKth);
			this.Controls.Add(this.cbxOgraniczajIloscKth);
			this.Controls.Add(this.labPesel);
			this.Controls.Add(this.labNazwisko);
			this.Controls.Add(this.btnWyswietl);
			this.Controls.Add(this.labImie);
			this.Controls.Add(this.labSYNORIX);
			this.Controls.Add(this.edbPesel);
			this.Controls.Add(this.edbNazwisko);
			this.Controls.Add(this.edbImie);
			this.Controls.Add(this.edbSYNORIX);
			this.Controls.Add(this.gcKontrahenci);
			this.Name = "UC_PracownicyLista";
			this.Controls.SetChildIndex(this.pnlBtns, 0);
			this.Controls.SetChildIndex(this.gcKontrahenci, 0);
			this.Controls.SetChildIndex(this.edbSYNORIX, 0);
			this.Controls.SetChildIndex(this.edbImie, 0);
			this.Controls.SetChildIndex(this.edbNazwisko, 0);
			this.Controls.SetChildIndex(this.edbPesel, 0);
			this.Controls.SetChildIndex(this.labSYNORIX, 0);
			this.Controls.SetChildIndex(this.labImie, 0);
			this.Controls.SetChildIndex(this.btnWyswietl, 0);
			this.Controls.SetChildIndex(this.labNazwisko, 0);
			this.Controls.SetChildIndex(this.labPesel, 0);
			this.Controls.SetChildIndex(this.cbxOgraniczajIloscKth, 0);
			this.Controls.SetChildIndex(this.labMaxIloscKth, 0);
			this.Controls.SetChildIndex(this.edbMaxIloscKth, 0);
			this.Controls.SetChildIndex(this.btnZamknij, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
			this.pnlBtns.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcKontrahenci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKontrahenci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbPesel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbSYNORIX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edbMaxIloscKth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxOgraniczajIloscKth.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private ixroRa.WinApplication.Framework.DXGridControl gcKontrahenci;
		private ixroRa.WinApplication.Framework.DXGridView gvKontrahenci;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdKontrahenta;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnImie;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwisko;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNIP;
		private DevExpress.XtraEditors.SimpleButton btnWyswietl;
		private DevExpress.XtraEditors.LabelControl labPesel;
		private DevExpress.XtraEditors.LabelControl labNazwisko;
		private DevExpress.XtraEditors.LabelControl labImie;
		private DevExpress.XtraEditors.LabelControl labSYNORIX;
		private DevExpress.XtraEditors.TextEdit edbPesel;
		private DevExpress.XtraEditors.TextEdit edbNazwisko;
		private DevExpress.XtraEditors.TextEdit edbImie;
		private DevExpress.XtraEditors.TextEdit edbSYNORIX;
		private DevExpress.XtraEditors.SpinEdit edbMaxIloscKth;
		private DevExpress.XtraEditors.LabelControl labMaxIloscKth;
		private DevExpress.XtraEditors.CheckEdit cbxOgraniczajIloscKth;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPESEL;
		private DevExpress.XtraEditors.SimpleButton btnZamknij;
	}
}
