namespace ixroRa.WinApplication
{
    partial class Form_KontrahenciSzczegoly
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.edbIdKontrahenta = new DevExpress.XtraEditors.TextEdit();
            this.edbNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.edbImie = new DevExpress.XtraEditors.TextEdit();
            this.cbxObiegowka = new DevExpress.XtraEditors.CheckEdit();
            this.xtcKth = new DevExpress.XtraTab.XtraTabControl();
            this.tabOgolne = new DevExpress.XtraTab.XtraTabPage();
            this.tabHistoriaLogowan = new DevExpress.XtraTab.XtraTabPage();
            this.btnHistoriaLogowanSzczegoly = new DevExpress.XtraEditors.SimpleButton();
            this.gcHistoriaLogowan = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvHistoriaLogowan = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnIdLogOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.PanelControl pnlKth = new DevExpress.XtraEditors.PanelControl();
            DevExpress.XtraEditors.LabelControl labNazwa = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labIdKontrahenta = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labNazwisko = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labImie = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlKth)).BeginInit();
            pnlKth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbIdKontrahenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxObiegowka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcKth)).BeginInit();
            this.xtcKth.SuspendLayout();
            this.tabOgolne.SuspendLayout();
            this.tabHistoriaLogowan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoriaLogowan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoriaLogowan)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(557, 324);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new System.Drawing.Point(476, 324);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.KontrahenciSzczegolyViewModel);
            // 
            // pnlKth
            // 
            pnlKth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pnlKth.Controls.Add(this.edbNazwa);
            pnlKth.Controls.Add(labNazwa);
            pnlKth.Controls.Add(labIdKontrahenta);
            pnlKth.Controls.Add(this.edbIdKontrahenta);
            pnlKth.Controls.Add(this.edbNazwisko);
            pnlKth.Controls.Add(this.edbImie);
            pnlKth.Controls.Add(labNazwisko);
            pnlKth.Controls.Add(labImie);
            pnlKth.Controls.Add(this.cbxObiegowka);
            pnlKth.Location = new System.Drawing.Point(3, 3);
            pnlKth.Name = "pnlKth";
            pnlKth.Size = new System.Drawing.Size(631, 282);
            pnlKth.TabIndex = 0;
            // 
            // edbNazwa
            // 
            this.edbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNazwa.Location = new System.Drawing.Point(104, 21);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Properties.MaxLength = 30;
            this.edbNazwa.Size = new System.Drawing.Size(508, 20);
            this.edbNazwa.TabIndex = 1;
            // 
            // labNazwa
            // 
            labNazwa.Location = new System.Drawing.Point(16, 24);
            labNazwa.Name = "labNazwa";
            labNazwa.Size = new System.Drawing.Size(82, 13);
            labNazwa.TabIndex = 0;
            labNazwa.Text = "Nazwa skrócona:";
            // 
            // labIdKontrahenta
            // 
            labIdKontrahenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labIdKontrahenta.Location = new System.Drawing.Point(483, 50);
            labIdKontrahenta.Name = "labIdKontrahenta";
            labIdKontrahenta.Size = new System.Drawing.Size(23, 13);
            labIdKontrahenta.TabIndex = 4;
            labIdKontrahenta.Text = "SYNORIX:";
            // 
            // edbIdKontrahenta
            // 
            this.edbIdKontrahenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edbIdKontrahenta.EditValue = "";
            this.edbIdKontrahenta.Location = new System.Drawing.Point(512, 47);
            this.edbIdKontrahenta.Name = "edbIdKontrahenta";
            this.edbIdKontrahenta.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.edbIdKontrahenta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edbIdKontrahenta.Properties.ReadOnly = true;
            this.edbIdKontrahenta.Size = new System.Drawing.Size(100, 20);
            this.edbIdKontrahenta.TabIndex = 5;
            this.edbIdKontrahenta.TabStop = false;
            // 
            // edbNazwisko
            // 
            this.edbNazwisko.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNazwisko.EditValue = "";
            this.edbNazwisko.Location = new System.Drawing.Point(104, 73);
            this.edbNazwisko.Name = "edbNazwisko";
            this.edbNazwisko.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.edbNazwisko.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edbNazwisko.Properties.ReadOnly = true;
            this.edbNazwisko.Size = new System.Drawing.Size(181, 20);
            this.edbNazwisko.TabIndex = 7;
            this.edbNazwisko.TabStop = false;
            // 
            // edbImie
            // 
            this.edbImie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbImie.EditValue = "";
            this.edbImie.Location = new System.Drawing.Point(104, 47);
            this.edbImie.Name = "edbImie";
            this.edbImie.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.edbImie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edbImie.Properties.ReadOnly = true;
            this.edbImie.Size = new System.Drawing.Size(181, 20);
            this.edbImie.TabIndex = 3;
            this.edbImie.TabStop = false;
            // 
            // labNazwisko
            // 
            labNazwisko.Location = new System.Drawing.Point(50, 76);
            labNazwisko.Name = "labNazwisko";
            labNazwisko.Size = new System.Drawing.Size(48, 13);
            labNazwisko.TabIndex = 6;
            labNazwisko.Text = "Nazwisko:";
            // 
            // labImie
            // 
            labImie.Location = new System.Drawing.Point(74, 50);
            labImie.Name = "labImie";
            labImie.Size = new System.Drawing.Size(24, 13);
            labImie.TabIndex = 2;
            labImie.Text = "Imię:";
            // 
            // cbxObiegowka
            // 
            this.cbxObiegowka.Location = new System.Drawing.Point(14, 110);
            this.cbxObiegowka.Name = "cbxObiegowka";
            this.cbxObiegowka.Properties.Caption = "Obiegówka (wystawianie protokołów przyjęcia / przekazania elementów na stan użytkownika zablokowane przez iKP)";
            this.cbxObiegowka.Size = new System.Drawing.Size(585, 19);
            this.cbxObiegowka.TabIndex = 8;
            // 
            // gridColumnTresc
            // 
            gridColumnTresc.Caption = "Treść";
            gridColumnTresc.FieldName = "Tresc";
            gridColumnTresc.Name = "gridColumnTresc";
            gridColumnTresc.Visible = true;
            gridColumnTresc.VisibleIndex = 1;
            gridColumnTresc.Width = 300;
            // 
            // gridColumnDataUtworzenia
            // 
            gridColumnDataUtworzenia.Caption = "Data";
            gridColumnDataUtworzenia.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumnDataUtworzenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnDataUtworzenia.FieldName = "DataUtworzenia";
            gridColumnDataUtworzenia.Name = "gridColumnDataUtworzenia";
            gridColumnDataUtworzenia.Visible = true;
            gridColumnDataUtworzenia.VisibleIndex = 2;
            gridColumnDataUtworzenia.Width = 120;
            // 
            // xtcKth
            // 
            this.xtcKth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcKth.Location = new System.Drawing.Point(2, 2);
            this.xtcKth.Name = "xtcKth";
            this.xtcKth.SelectedTabPage = this.tabOgolne;
            this.xtcKth.Size = new System.Drawing.Size(643, 316);
            this.xtcKth.TabIndex = 0;
            this.xtcKth.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOgolne,
            this.tabHistoriaLogowan});
            // 
            // tabOgolne
            // 
            this.tabOgolne.Controls.Add(pnlKth);
            this.tabOgolne.Name = "tabOgolne";
            this.tabOgolne.Size = new System.Drawing.Size(637, 288);
            this.tabOgolne.Text = "&1. Ogólne";
            // 
            // tabHistoriaLogowan
            // 
            this.tabHistoriaLogowan.Controls.Add(this.btnHistoriaLogowanSzczegoly);
            this.tabHistoriaLogowan.Controls.Add(this.gcHistoriaLogowan);
            this.tabHistoriaLogowan.Name = "tabHistoriaLogowan";
            this.tabHistoriaLogowan.Size = new System.Drawing.Size(637, 288);
            this.tabHistoriaLogowan.Text = "&2. Historia logowań WWW";
            // 
            // btnHistoriaLogowanSzczegoly
            // 
            this.btnHistoriaLogowanSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistoriaLogowanSzczegoly.Location = new System.Drawing.Point(547, 3);
            this.btnHistoriaLogowanSzczegoly.Name = "btnHistoriaLogowanSzczegoly";
            this.btnHistoriaLogowanSzczegoly.Size = new System.Drawing.Size(87, 25);
            this.btnHistoriaLogowanSzczegoly.TabIndex = 5;
            this.btnHistoriaLogowanSzczegoly.Text = "&Przegladaj";
            // 
            // gcHistoriaLogowan
            // 
            this.gcHistoriaLogowan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHistoriaLogowan.Location = new System.Drawing.Point(3, 3);
            this.gcHistoriaLogowan.MainView = this.gvHistoriaLogowan;
            this.gcHistoriaLogowan.Name = "gcHistoriaLogowan";
            this.gcHistoriaLogowan.Size = new System.Drawing.Size(540, 282);
            this.gcHistoriaLogowan.TabIndex = 0;
            this.gcHistoriaLogowan.UseEmbeddedNavigator = true;
            this.gcHistoriaLogowan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoriaLogowan});
            // 
            // gvHistoriaLogowan
            // 
            this.gvHistoriaLogowan.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvHistoriaLogowan.Appearance.Empty.Options.UseBackColor = true;
            this.gvHistoriaLogowan.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvHistoriaLogowan.Appearance.Row.Options.UseBackColor = true;
            this.gvHistoriaLogowan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdLogOperacji,
            gridColumnTresc,
            gridColumnDataUtworzenia});
            this.gvHistoriaLogowan.GridControl = this.gcHistoriaLogowan;
            this.gvHistoriaLogowan.Name = "gvHistoriaLogowan";
            this.gvHistoriaLogowan.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvHistoriaLogowan.OptionsBehavior.Editable = false;
            this.gvHistoriaLogowan.OptionsBehavior.ReadOnly = true;
            this.gvHistoriaLogowan.OptionsCustomization.AllowFilter = false;
            this.gvHistoriaLogowan.OptionsCustomization.AllowGroup = false;
            this.gvHistoriaLogowan.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvHistoriaLogowan.OptionsDetail.AllowZoomDetail = false;
            this.gvHistoriaLogowan.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvHistoriaLogowan.OptionsNavigation.UseTabKey = false;
            this.gvHistoriaLogowan.OptionsView.ColumnAutoWidth = false;
            this.gvHistoriaLogowan.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnIdLogOperacji
            // 
            this.gridColumnIdLogOperacji.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIdLogOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnIdLogOperacji.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnIdLogOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIdLogOperacji.Caption = "Nr";
            this.gridColumnIdLogOperacji.FieldName = "IdLogOperacji";
            this.gridColumnIdLogOperacji.Name = "gridColumnIdLogOperacji";
            this.gridColumnIdLogOperacji.Visible = true;
            this.gridColumnIdLogOperacji.VisibleIndex = 0;
            // 
            // Form_KontrahenciSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(644, 361);
            this.Controls.Add(this.xtcKth);
            this.MinimumSize = new System.Drawing.Size(654, 393);
            this.Name = "Form_KontrahenciSzczegoly";
            this.Text = "Kontrahent";
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.xtcKth, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlKth)).EndInit();
            pnlKth.ResumeLayout(false);
            pnlKth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbIdKontrahenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwisko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbImie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxObiegowka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcKth)).EndInit();
            this.xtcKth.ResumeLayout(false);
            this.tabOgolne.ResumeLayout(false);
            this.tabHistoriaLogowan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoriaLogowan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoriaLogowan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit cbxObiegowka;
        private DevExpress.XtraEditors.TextEdit edbNazwisko;
        private DevExpress.XtraEditors.TextEdit edbImie;
        private DevExpress.XtraEditors.TextEdit edbIdKontrahenta;
        private DevExpress.XtraTab.XtraTabControl xtcKth;
        private DevExpress.XtraTab.XtraTabPage tabOgolne;
        private DevExpress.XtraTab.XtraTabPage tabHistoriaLogowan;
        private ixroRa.WinApplication.Framework.DXGridControl gcHistoriaLogowan;
        private ixroRa.WinApplication.Framework.DXGridView gvHistoriaLogowan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdLogOperacji;
        private DevExpress.XtraEditors.SimpleButton btnHistoriaLogowanSzczegoly;
        private DevExpress.XtraEditors.TextEdit edbNazwa;
    }
}
