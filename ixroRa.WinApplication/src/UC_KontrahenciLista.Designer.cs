namespace ixroRa.WinApplication
{
    partial class UC_KontrahenciLista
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
          this.gcKontrahenci = new ixroRa.WinApplication.Framework.DXGridControl();
          this.gvKontrahenci = new ixroRa.WinApplication.Framework.DXGridView();
          this.gridColumnIdKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumnNazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumnNIP = new DevExpress.XtraGrid.Columns.GridColumn();
          this.labNIP = new DevExpress.XtraEditors.LabelControl();
          this.labNazwaPelna = new DevExpress.XtraEditors.LabelControl();
          this.labNazwa = new DevExpress.XtraEditors.LabelControl();
          this.labSYNORIX = new DevExpress.XtraEditors.LabelControl();
          this.edbNIP = new DevExpress.XtraEditors.TextEdit();
          this.edbNazwaPelna = new DevExpress.XtraEditors.TextEdit();
          this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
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
          ((System.ComponentModel.ISupportInitialize)(this.edbNIP.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbNazwaPelna.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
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
            this.gridColumnNazwa,
            this.gridColumnNazwaPelna,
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
          // gridColumnNazwa
          // 
          this.gridColumnNazwa.Caption = "Nazwa skrócona";
          this.gridColumnNazwa.FieldName = "Nazwa";
          this.gridColumnNazwa.Name = "gridColumnNazwa";
          this.gridColumnNazwa.Visible = true;
          this.gridColumnNazwa.VisibleIndex = 1;
          this.gridColumnNazwa.Width = 120;
          // 
          // gridColumnNazwaPelna
          // 
          this.gridColumnNazwaPelna.Caption = "Nazwa";
          this.gridColumnNazwaPelna.FieldName = "NazwaPelna";
          this.gridColumnNazwaPelna.Name = "gridColumnNazwaPelna";
          this.gridColumnNazwaPelna.Visible = true;
          this.gridColumnNazwaPelna.VisibleIndex = 2;
          this.gridColumnNazwaPelna.Width = 300;
          // 
          // gridColumnNIP
          // 
          this.gridColumnNIP.Caption = "NIP";
          this.gridColumnNIP.FieldName = "NIP";
          this.gridColumnNIP.Name = "gridColumnNIP";
          this.gridColumnNIP.OptionsColumn.FixedWidth = true;
          this.gridColumnNIP.Visible = true;
          this.gridColumnNIP.VisibleIndex = 3;
          this.gridColumnNIP.Width = 85;
          // 
          // labNIP
          // 
          this.labNIP.Location = new System.Drawing.Point(544, 8);
          this.labNIP.Name = "labNIP";
          this.labNIP.Size = new System.Drawing.Size(21, 13);
          this.labNIP.TabIndex = 6;
          this.labNIP.Text = "NIP:";
          // 
          // labNazwaPelna
          // 
          this.labNazwaPelna.Location = new System.Drawing.Point(245, 8);
          this.labNazwaPelna.Name = "labNazwaPelna";
          this.labNazwaPelna.Size = new System.Drawing.Size(36, 13);
          this.labNazwaPelna.TabIndex = 4;
          this.labNazwaPelna.Text = "Nazwa:";
          // 
          // labNazwa
          // 
          this.labNazwa.Location = new System.Drawing.Point(126, 8);
          this.labNazwa.Name = "labNazwa";
          this.labNazwa.Size = new System.Drawing.Size(82, 13);
          this.labNazwa.TabIndex = 2;
          this.labNazwa.Text = "Nazwa skrócona:";
          // 
          // labSYNORIX
          // 
          this.labSYNORIX.Location = new System.Drawing.Point(25, 8);
          this.labSYNORIX.Name = "labSYNORIX";
          this.labSYNORIX.Size = new System.Drawing.Size(23, 13);
          this.labSYNORIX.TabIndex = 0;
          this.labSYNORIX.Text = "SYNORIX:";
          // 
          // edbNIP
          // 
          this.edbNIP.Location = new System.Drawing.Point(544, 23);
          this.edbNIP.Name = "edbNIP";
          this.edbNIP.Size = new System.Drawing.Size(87, 20);
          this.edbNIP.TabIndex = 7;
          // 
          // edbNazwaPelna
          // 
          this.edbNazwaPelna.Location = new System.Drawing.Point(245, 23);
          this.edbNazwaPelna.Name = "edbNazwaPelna";
          this.edbNazwaPelna.Size = new System.Drawing.Size(295, 20);
          this.edbNazwaPelna.TabIndex = 5;
          // 
          // edbNazwa
          // 
          this.edbNazwa.Location = new System.Drawing.Point(126, 23);
          this.edbNazwa.Name = "edbNazwa";
          this.edbNazwa.Size = new System.Drawing.Size(115, 20);
          this.edbNazwa.TabIndex = 3;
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
          // UC_KontrahenciLista
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.Controls.Add(this.btnZamknij);
          this.Controls.Add(this.edbMaxIloscKth);
          this.Controls.Add(this.labMaxIloscKth);
          this.Controls.Add(this.cbxOgraniczajIloscKth);
          this.Controls.Add(this.labNIP);
          this.Controls.Add(this.labNazwaPelna);
          this.Controls.Add(this.btnWyswietl);
          this.Controls.Add(this.labNazwa);
          this.Controls.Add(this.labSYNORIX);
          this.Controls.Add(this.edbNIP);
          this.Controls.Add(this.edbNazwaPelna);
          this.Controls.Add(this.edbNazwa);
          this.Controls.Add(this.edbSYNORIX);
          this.Controls.Add(this.gcKontrahenci);
          this.Name = "UC_KontrahenciLista";
          this.Controls.SetChildIndex(this.pnlBtns, 0);
          this.Controls.SetChildIndex(this.gcKontrahenci, 0);
          this.Controls.SetChildIndex(this.edbSYNORIX, 0);
          this.Controls.SetChildIndex(this.edbNazwa, 0);
          this.Controls.SetChildIndex(this.edbNazwaPelna, 0);
          this.Controls.SetChildIndex(this.edbNIP, 0);
          this.Controls.SetChildIndex(this.labSYNORIX, 0);
          this.Controls.SetChildIndex(this.labNazwa, 0);
          this.Controls.SetChildIndex(this.btnWyswietl, 0);
          this.Controls.SetChildIndex(this.labNazwaPelna, 0);
          this.Controls.SetChildIndex(this.labNIP, 0);
          this.Controls.SetChildIndex(this.cbxOgraniczajIloscKth, 0);
          this.Controls.SetChildIndex(this.labMaxIloscKth, 0);
          this.Controls.SetChildIndex(this.edbMaxIloscKth, 0);
          this.Controls.SetChildIndex(this.btnZamknij, 0);
          ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
          this.pnlBtns.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcKontrahenci)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gvKontrahenci)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbNIP.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbNazwaPelna.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbSYNORIX.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.edbMaxIloscKth.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cbxOgraniczajIloscKth.Properties)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaPelna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNIP;
        private ixroRa.WinApplication.Framework.DXGridControl gcKontrahenci;
        private ixroRa.WinApplication.Framework.DXGridView gvKontrahenci;
        private DevExpress.XtraEditors.SimpleButton btnWyswietl;
        private DevExpress.XtraEditors.LabelControl labNIP;
        private DevExpress.XtraEditors.LabelControl labNazwaPelna;
        private DevExpress.XtraEditors.LabelControl labNazwa;
        private DevExpress.XtraEditors.LabelControl labSYNORIX;
        private DevExpress.XtraEditors.TextEdit edbNIP;
        private DevExpress.XtraEditors.TextEdit edbNazwaPelna;
        private DevExpress.XtraEditors.TextEdit edbNazwa;
        private DevExpress.XtraEditors.TextEdit edbSYNORIX;
        private DevExpress.XtraEditors.SpinEdit edbMaxIloscKth;
        private DevExpress.XtraEditors.LabelControl labMaxIloscKth;
        private DevExpress.XtraEditors.CheckEdit cbxOgraniczajIloscKth;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
    }
}
