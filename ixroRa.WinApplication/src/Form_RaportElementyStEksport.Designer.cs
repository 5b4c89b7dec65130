namespace ixroRa.WinApplication
{
    partial class Form_RaportElementyStEksport
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RaportElementyStEksport));
            this.gcElementyST = new DevExpress.XtraGrid.GridControl();
            this.gvElementyST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnProtokolPrzeglad = new DevExpress.XtraEditors.SimpleButton();
            this.btnProtokolSkan = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyslij = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnProtokolWydruk = new DevExpress.XtraEditors.SimpleButton();
            this.btnPotwierdzenieStanuKartotekiWydruk = new DevExpress.XtraEditors.SimpleButton();
            this.btnPotwierdzenieStanuKartotekiSkan = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapiszDB = new DevExpress.XtraEditors.SimpleButton();
            this.cbxScalDaneST = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcElementyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElementyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScalDaneST.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.RaportElementyStEksportViewModel);
            // 
            // gcElementyST
            // 
            this.gcElementyST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcElementyST.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcElementyST.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcElementyST.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcElementyST.Location = new System.Drawing.Point(2, 3);
            this.gcElementyST.MainView = this.gvElementyST;
            this.gcElementyST.Name = "gcElementyST";
            this.gcElementyST.Size = new System.Drawing.Size(691, 415);
            this.gcElementyST.TabIndex = 0;
            this.gcElementyST.UseEmbeddedNavigator = true;
            this.gcElementyST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvElementyST});
            // 
            // gvElementyST
            // 
            this.gvElementyST.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvElementyST.Appearance.Empty.Options.UseBackColor = true;
            this.gvElementyST.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvElementyST.Appearance.Row.Options.UseBackColor = true;
            this.gvElementyST.GridControl = this.gcElementyST;
            this.gvElementyST.Name = "gvElementyST";
            this.gvElementyST.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvElementyST.OptionsBehavior.Editable = false;
            this.gvElementyST.OptionsBehavior.ReadOnly = true;
            this.gvElementyST.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Combined;
            this.gvElementyST.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvElementyST.OptionsNavigation.UseTabKey = false;
            this.gvElementyST.OptionsView.ColumnAutoWidth = false;
            this.gvElementyST.OptionsView.ShowGroupPanel = false;
            this.gvElementyST.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gvElementyST_CellMerge);
            this.gvElementyST.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvElementyST_RowCellStyle);
            // 
            // btnProtokolPrzeglad
            // 
            this.btnProtokolPrzeglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProtokolPrzeglad.Location = new System.Drawing.Point(699, 3);
            this.btnProtokolPrzeglad.Name = "btnProtokolPrzeglad";
            this.btnProtokolPrzeglad.Size = new System.Drawing.Size(80, 45);
            this.btnProtokolPrzeglad.TabIndex = 1;
            this.btnProtokolPrzeglad.Text = "Przegląd\r\nprotokołu";
            // 
            // btnProtokolSkan
            // 
            this.btnProtokolSkan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProtokolSkan.Location = new System.Drawing.Point(699, 54);
            this.btnProtokolSkan.Name = "btnProtokolSkan";
            this.btnProtokolSkan.Size = new System.Drawing.Size(80, 45);
            this.btnProtokolSkan.TabIndex = 2;
            this.btnProtokolSkan.Text = "Skan\r\nprotokołu";
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(699, 426);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(80, 25);
            this.btnZamknij.TabIndex = 10;
            this.btnZamknij.Text = "Zamknij";
            // 
            // btnWyslij
            // 
            this.btnWyslij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWyslij.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWyslij.ImageOptions.Image")));
            this.btnWyslij.Location = new System.Drawing.Point(126, 424);
            this.btnWyslij.Name = "btnWyslij";
            this.btnWyslij.Size = new System.Drawing.Size(115, 25);
            this.btnWyslij.TabIndex = 7;
            this.btnWyslij.Text = "Wyślij e-mail";
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZapisz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZapisz.ImageOptions.Image")));
            this.btnZapisz.Location = new System.Drawing.Point(5, 424);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(115, 25);
            this.btnZapisz.TabIndex = 6;
            this.btnZapisz.Text = "Zapisz do pliku";
            // 
            // btnProtokolWydruk
            // 
            this.btnProtokolWydruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProtokolWydruk.Location = new System.Drawing.Point(699, 105);
            this.btnProtokolWydruk.Name = "btnProtokolWydruk";
            this.btnProtokolWydruk.Size = new System.Drawing.Size(80, 45);
            this.btnProtokolWydruk.TabIndex = 3;
            this.btnProtokolWydruk.Text = "Wydruk\r\nprotokołu";
            // 
            // btnPotwierdzenieStanuKartotekiWydruk
            // 
            this.btnPotwierdzenieStanuKartotekiWydruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPotwierdzenieStanuKartotekiWydruk.Location = new System.Drawing.Point(699, 207);
            this.btnPotwierdzenieStanuKartotekiWydruk.Name = "btnPotwierdzenieStanuKartotekiWydruk";
            this.btnPotwierdzenieStanuKartotekiWydruk.Size = new System.Drawing.Size(80, 45);
            this.btnPotwierdzenieStanuKartotekiWydruk.TabIndex = 5;
            this.btnPotwierdzenieStanuKartotekiWydruk.Text = "Wydruk\r\npotwierdzenia";
            this.btnPotwierdzenieStanuKartotekiWydruk.Visible = false;
            // 
            // btnPotwierdzenieStanuKartotekiSkan
            // 
            this.btnPotwierdzenieStanuKartotekiSkan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPotwierdzenieStanuKartotekiSkan.Location = new System.Drawing.Point(699, 156);
            this.btnPotwierdzenieStanuKartotekiSkan.Name = "btnPotwierdzenieStanuKartotekiSkan";
            this.btnPotwierdzenieStanuKartotekiSkan.Size = new System.Drawing.Size(80, 45);
            this.btnPotwierdzenieStanuKartotekiSkan.TabIndex = 4;
            this.btnPotwierdzenieStanuKartotekiSkan.Text = "Skan\r\npotwierdzenia";
            // 
            // btnZapiszDB
            // 
            this.btnZapiszDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZapiszDB.Location = new System.Drawing.Point(247, 424);
            this.btnZapiszDB.Name = "btnZapiszDB";
            this.btnZapiszDB.Size = new System.Drawing.Size(115, 25);
            this.btnZapiszDB.TabIndex = 8;
            this.btnZapiszDB.Text = "Zapisz do bazy";
            this.btnZapiszDB.Visible = false;
            // 
            // cbxScalDaneST
            // 
            this.cbxScalDaneST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxScalDaneST.Location = new System.Drawing.Point(368, 427);
            this.cbxScalDaneST.Name = "cbxScalDaneST";
            this.cbxScalDaneST.Properties.Caption = "Scal dane ST";
            this.cbxScalDaneST.Size = new System.Drawing.Size(87, 19);
            this.cbxScalDaneST.TabIndex = 9;
            this.cbxScalDaneST.CheckedChanged += cbxScalDaneST_CheckedChanged;
            // 
            // Form_RaportElementyStEksport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.cbxScalDaneST);
            this.Controls.Add(this.btnZapiszDB);
            this.Controls.Add(this.btnPotwierdzenieStanuKartotekiSkan);
            this.Controls.Add(this.btnPotwierdzenieStanuKartotekiWydruk);
            this.Controls.Add(this.btnProtokolWydruk);
            this.Controls.Add(this.btnWyslij);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnProtokolSkan);
            this.Controls.Add(this.btnProtokolPrzeglad);
            this.Controls.Add(this.gcElementyST);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "Form_RaportElementyStEksport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raport elementów ST";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcElementyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvElementyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScalDaneST.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcElementyST;
        private DevExpress.XtraGrid.Views.Grid.GridView gvElementyST;
        private DevExpress.XtraEditors.SimpleButton btnProtokolPrzeglad;
        private DevExpress.XtraEditors.SimpleButton btnProtokolSkan;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraEditors.SimpleButton btnWyslij;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnProtokolWydruk;
        private DevExpress.XtraEditors.SimpleButton btnPotwierdzenieStanuKartotekiWydruk;
        private DevExpress.XtraEditors.SimpleButton btnPotwierdzenieStanuKartotekiSkan;
        private DevExpress.XtraEditors.SimpleButton btnZapiszDB;
        private DevExpress.XtraEditors.CheckEdit cbxScalDaneST;
    }
}
