namespace ixroRa.WinApplication
{
    public partial class UC_JednolityPlikKontrolnySTLista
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
            this.gcJpkST = new DevExpress.XtraGrid.GridControl();
            this.gvJpkST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdJpkST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodFormularza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWersjaFormularza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWariantFormularza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelZlozeniaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokObrotowyDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokObrotowyDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokPodatkowyDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokPodatkowyDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodUrzedu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnZapiszXml = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdczytajXml = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJpkST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJpkST)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUsun
            // 
            this.btnUsun.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
            this.btnUsun.TabIndex = 2;
            // 
            // btnDodaj
            // 
            this.btnDodaj.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.addfile_16x16;
            this.btnDodaj.TabIndex = 1;
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.edit_16x16;
            this.btnEdytuj.Location = new System.Drawing.Point(8, 217);
            this.btnEdytuj.TabIndex = 5;
            // 
            // btnPrzegladaj
            // 
            this.btnPrzegladaj.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.preview_16x16;
            this.btnPrzegladaj.Location = new System.Drawing.Point(8, 186);
            this.btnPrzegladaj.TabIndex = 4;
            // 
            // pnlBtns
            // 
            this.pnlBtns.Controls.Add(this.btnOdczytajXml);
            this.pnlBtns.Controls.Add(this.btnZapiszXml);
            this.pnlBtns.Controls.SetChildIndex(this.btnDodaj, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnEdytuj, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnUsun, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnPrzegladaj, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnWybierz, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnZapiszXml, 0);
            this.pnlBtns.Controls.SetChildIndex(this.btnOdczytajXml, 0);
            this.btnWybierz.TabIndex = 6;
            // 
            // gcJpkST
            // 
            this.gcJpkST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJpkST.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcJpkST.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcJpkST.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcJpkST.Location = new System.Drawing.Point(8, 8);
            this.gcJpkST.MainView = this.gvJpkST;
            this.gcJpkST.Name = "gcJpkST";
            this.gcJpkST.Size = new System.Drawing.Size(669, 424);
            this.gcJpkST.TabIndex = 1;
            this.gcJpkST.UseEmbeddedNavigator = true;
            this.gcJpkST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJpkST});
            // 
            // gvJpkST
            // 
            this.gvJpkST.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvJpkST.Appearance.Empty.Options.UseBackColor = true;
            this.gvJpkST.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvJpkST.Appearance.Row.Options.UseBackColor = true;
            this.gvJpkST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdJpkST,
            this.colKodFormularza,
            this.colWersjaFormularza,
            this.colWariantFormularza,
            this.colCelZlozeniaOpis,
            this.colRokObrotowyDataOd,
            this.colRokObrotowyDataDo,
            this.colRokPodatkowyDataOd,
            this.colRokPodatkowyDataDo,
            this.colKodWaluty,
            this.colKodUrzedu,
            this.colTest,
            this.colDataUtworzenia});
            this.gvJpkST.GridControl = this.gcJpkST;
            this.gvJpkST.Name = "gvJpkST";
            this.gvJpkST.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvJpkST.OptionsBehavior.Editable = false;
            this.gvJpkST.OptionsBehavior.ReadOnly = true;
            this.gvJpkST.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvJpkST.OptionsNavigation.UseTabKey = false;
            this.gvJpkST.OptionsView.ColumnAutoWidth = false;
            this.gvJpkST.OptionsView.ShowGroupPanel = false;
            this.gvJpkST.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIdJpkST, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIdJpkST
            // 
            this.colIdJpkST.Caption = "Nr";
            this.colIdJpkST.FieldName = "IdJpkST";
            this.colIdJpkST.Name = "colIdJpkST";
            this.colIdJpkST.Visible = true;
            this.colIdJpkST.VisibleIndex = 0;
            // 
            // colKodFormularza
            // 
            this.colKodFormularza.Caption = "Kod formularza";
            this.colKodFormularza.FieldName = "KodFormularza";
            this.colKodFormularza.Name = "colKodFormularza";
            this.colKodFormularza.Visible = true;
            this.colKodFormularza.VisibleIndex = 1;
            this.colKodFormularza.Width = 100;
            // 
            // colWersjaFormularza
            // 
            this.colWersjaFormularza.Caption = "Wersja formularza";
            this.colWersjaFormularza.FieldName = "WersjaFormularza";
            this.colWersjaFormularza.Name = "colWersjaFormularza";
            this.colWersjaFormularza.Visible = true;
            this.colWersjaFormularza.VisibleIndex = 2;
            this.colWersjaFormularza.Width = 100;
            // 
            // colWariantFormularza
            // 
            this.colWariantFormularza.Caption = "Wariant formularza";
            this.colWariantFormularza.FieldName = "WariantFormularza";
            this.colWariantFormularza.Name = "colWariantFormularza";
            this.colWariantFormularza.Visible = true;
            this.colWariantFormularza.VisibleIndex = 3;
            this.colWariantFormularza.Width = 100;
            // 
            // colCelZlozeniaOpis
            // 
            this.colCelZlozeniaOpis.Caption = "Cel złożenia";
            this.colCelZlozeniaOpis.FieldName = "CelZlozeniaOpis";
            this.colCelZlozeniaOpis.Name = "colCelZlozeniaOpis";
            this.colCelZlozeniaOpis.OptionsColumn.ReadOnly = true;
            this.colCelZlozeniaOpis.Visible = true;
            this.colCelZlozeniaOpis.VisibleIndex = 4;
            this.colCelZlozeniaOpis.Width = 200;
            // 
            // colRokObrotowyDataOd
            // 
            this.colRokObrotowyDataOd.Caption = "Rok obrotowy - data od";
            this.colRokObrotowyDataOd.FieldName = "RokObrotowyDataOd";
            this.colRokObrotowyDataOd.Name = "colRokObrotowyDataOd";
            this.colRokObrotowyDataOd.Visible = true;
            this.colRokObrotowyDataOd.VisibleIndex = 5;
            this.colRokObrotowyDataOd.Width = 130;
            // 
            // colRokObrotowyDataDo
            // 
            this.colRokObrotowyDataDo.Caption = "Rok obrotowy - data do";
            this.colRokObrotowyDataDo.FieldName = "RokObrotowyDataDo";
            this.colRokObrotowyDataDo.Name = "colRokObrotowyDataDo";
            this.colRokObrotowyDataDo.Visible = true;
            this.colRokObrotowyDataDo.VisibleIndex = 6;
            this.colRokObrotowyDataDo.Width = 130;
            // 
            // colRokPodatkowyDataOd
            // 
            this.colRokPodatkowyDataOd.Caption = "Rok podatkowy - data od";
            this.colRokPodatkowyDataOd.FieldName = "RokPodatkowyDataOd";
            this.colRokPodatkowyDataOd.Name = "colRokPodatkowyDataOd";
            this.colRokPodatkowyDataOd.Visible = true;
            this.colRokPodatkowyDataOd.VisibleIndex = 7;
            this.colRokPodatkowyDataOd.Width = 130;
            // 
            // colRokPodatkowyDataDo
            // 
            this.colRokPodatkowyDataDo.Caption = "Rok podatkowy - data do";
            this.colRokPodatkowyDataDo.FieldName = "RokPodatkowyDataDo";
            this.colRokPodatkowyDataDo.Name = "colRokPodatkowyDataDo";
            this.colRokPodatkowyDataDo.Visible = true;
            this.colRokPodatkowyDataDo.VisibleIndex = 8;
            this.colRokPodatkowyDataDo.Width = 130;
            // 
            // colKodWaluty
            // 
            this.colKodWaluty.Caption = "Kod waluty";
            this.colKodWaluty.FieldName = "KodWaluty";
            this.colKodWaluty.Name = "colKodWaluty";
            this.colKodWaluty.Visible = true;
            this.colKodWaluty.VisibleIndex = 9;
            // 
            // colKodUrzedu
            // 
            this.colKodUrzedu.Caption = "Kod urzędu";
            this.colKodUrzedu.FieldName = "KodUrzedu";
            this.colKodUrzedu.Name = "colKodUrzedu";
            this.colKodUrzedu.Visible = true;
            this.colKodUrzedu.VisibleIndex = 10;
            // 
            // colTest
            // 
            this.colTest.FieldName = "Test";
            this.colTest.Name = "colTest";
            this.colTest.Visible = true;
            this.colTest.VisibleIndex = 11;
            // 
            // colDataUtworzenia
            // 
            this.colDataUtworzenia.Caption = "Data utworzenia";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 12;
            this.colDataUtworzenia.Width = 130;
            // 
            // btnZapiszXml
            // 
            this.btnZapiszXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapiszXml.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.exportfile_16x16;
            this.btnZapiszXml.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnZapiszXml.Location = new System.Drawing.Point(8, 124);
            this.btnZapiszXml.Name = "btnZapiszXml";
            this.btnZapiszXml.Size = new System.Drawing.Size(87, 56);
            this.btnZapiszXml.TabIndex = 3;
            this.btnZapiszXml.Text = "Zapisz XML";
            // 
            // btnOdczytajXml
            // 
            this.btnOdczytajXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdczytajXml.ImageOptions.Image = ixroRa.WinApplication.Properties.Resources.table_16x16;
            this.btnOdczytajXml.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOdczytajXml.Location = new System.Drawing.Point(8, 0);
            this.btnOdczytajXml.Name = "btnOdczytajXml";
            this.btnOdczytajXml.Size = new System.Drawing.Size(87, 56);
            this.btnOdczytajXml.TabIndex = 0;
            this.btnOdczytajXml.Text = "Odczytaj ST_KR";
            // 
            // UC_JednolityPlikKontrolnySTLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcJpkST);
            this.Name = "UC_JednolityPlikKontrolnySTLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcJpkST, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJpkST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJpkST)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcJpkST;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJpkST;
        private DevExpress.XtraEditors.SimpleButton btnZapiszXml;
        private DevExpress.XtraEditors.SimpleButton btnOdczytajXml;
        private DevExpress.XtraGrid.Columns.GridColumn colIdJpkST;
        private DevExpress.XtraGrid.Columns.GridColumn colKodFormularza;
        private DevExpress.XtraGrid.Columns.GridColumn colWersjaFormularza;
        private DevExpress.XtraGrid.Columns.GridColumn colWariantFormularza;
        private DevExpress.XtraGrid.Columns.GridColumn colCelZlozeniaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colRokObrotowyDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colRokObrotowyDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn colRokPodatkowyDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colRokPodatkowyDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn colKodWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn colKodUrzedu;
        private DevExpress.XtraGrid.Columns.GridColumn colTest;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
    } // class UC_JednolityPlikKontrolnySTLista
} // namespace ixroRa.WinApplication
