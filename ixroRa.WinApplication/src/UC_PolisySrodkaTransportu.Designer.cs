namespace ixroRa.WinApplication
{
    partial class UC_PolisySrodkaTransportu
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
            this.gcPolisy = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvPolisy = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnOdDnia = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDoDnia = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnSkladka = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnRodzajPolisy = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnTowarzystwoUbezp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnEArchiwum = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPolisy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolisy)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnOdDnia
            // 
            gridColumnOdDnia.Caption = "Od dnia";
            gridColumnOdDnia.FieldName = "Polisa.OdDnia";
            gridColumnOdDnia.Name = "gridColumnOdDnia";
            gridColumnOdDnia.Visible = true;
            gridColumnOdDnia.VisibleIndex = 3;
            // 
            // gridColumnDoDnia
            // 
            gridColumnDoDnia.Caption = "Do dnia";
            gridColumnDoDnia.FieldName = "Polisa.DoDnia";
            gridColumnDoDnia.Name = "gridColumnDoDnia";
            gridColumnDoDnia.Visible = true;
            gridColumnDoDnia.VisibleIndex = 4;
            // 
            // gridColumnNumer
            // 
            gridColumnNumer.Caption = "Numer";
            gridColumnNumer.FieldName = "Polisa.Numer";
            gridColumnNumer.Name = "gridColumnNumer";
            gridColumnNumer.Visible = true;
            gridColumnNumer.VisibleIndex = 2;
            gridColumnNumer.Width = 120;
            // 
            // gridColumnSkladka
            // 
            gridColumnSkladka.Caption = "Składka";
            gridColumnSkladka.DisplayFormat.FormatString = "N2";
            gridColumnSkladka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnSkladka.FieldName = "Polisa.Skladka";
            gridColumnSkladka.Name = "gridColumnSkladka";
            gridColumnSkladka.Visible = true;
            gridColumnSkladka.VisibleIndex = 5;
            gridColumnSkladka.Width = 100;
            // 
            // gridColumnRodzajPolisy
            // 
            gridColumnRodzajPolisy.Caption = "Rodzaj";
            gridColumnRodzajPolisy.FieldName = "Polisa.RodzajPolisy.Symbol";
            gridColumnRodzajPolisy.Name = "gridColumnRodzajPolisy";
            gridColumnRodzajPolisy.Visible = true;
            gridColumnRodzajPolisy.VisibleIndex = 1;
            // 
            // gridColumnTowarzystwoUbezp
            // 
            gridColumnTowarzystwoUbezp.Caption = "Towarzystwo ubezpieczeniowe";
            gridColumnTowarzystwoUbezp.FieldName = "Polisa.TowarzystwoUbezpieczeniowe.Kontrahent.Nazwa";
            gridColumnTowarzystwoUbezp.Name = "gridColumnTowarzystwoUbezp";
            gridColumnTowarzystwoUbezp.Visible = true;
            gridColumnTowarzystwoUbezp.VisibleIndex = 6;
            gridColumnTowarzystwoUbezp.Width = 200;
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
            this.btnUsun.Location = new System.Drawing.Point(490, 39);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(87, 25);
            this.btnUsun.TabIndex = 2;
            this.btnUsun.Text = "&Usuń";
            // 
            // btnDodaj
            // 
            this.btnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.addfile_16x16;
            this.btnDodaj.Location = new System.Drawing.Point(490, 8);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(87, 25);
            this.btnDodaj.TabIndex = 1;
            this.btnDodaj.Text = "&Dodaj";
            // 
            // btnEArchiwum
            // 
            this.btnEArchiwum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEArchiwum.Location = new System.Drawing.Point(490, 70);
            this.btnEArchiwum.Name = "btnEArchiwum";
            this.btnEArchiwum.Size = new System.Drawing.Size(87, 25);
            this.btnEArchiwum.TabIndex = 3;
            this.btnEArchiwum.Text = "eArchiwum";
            // 
            // gcPolisy
            // 
            this.gcPolisy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPolisy.Location = new System.Drawing.Point(8, 8);
            this.gcPolisy.MainView = this.gvPolisy;
            this.gcPolisy.Name = "gcPolisy";
            this.gcPolisy.Size = new System.Drawing.Size(476, 296);
            this.gcPolisy.TabIndex = 0;
            this.gcPolisy.UseEmbeddedNavigator = true;
            this.gcPolisy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolisy});
            // 
            // gvPolisy
            // 
            this.gvPolisy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnRodzajPolisy,
            gridColumnNumer,
            gridColumnOdDnia,
            gridColumnDoDnia,
            gridColumnSkladka,
            gridColumnTowarzystwoUbezp});
            this.gvPolisy.GridControl = this.gcPolisy;
            this.gvPolisy.Name = "gvPolisy";
            this.gvPolisy.OptionsView.ColumnAutoWidth = false;
            this.gvPolisy.OptionsView.ShowGroupPanel = false;
            this.gvPolisy.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvPolisy_CustomColumnDisplayText);
            // 
            // gridColumnLp
            // 
            this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLp.Caption = "Lp.";
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.Visible = true;
            this.gridColumnLp.VisibleIndex = 0;
            this.gridColumnLp.Width = 40;
            // 
            // UC_PolisySrodkaTransportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btnEArchiwum);
            this.Controls.Add(this.btnUsun);
            this.Controls.Add(this.btnDodaj);
            this.Controls.Add(this.gcPolisy);
            this.Name = "UC_PolisySrodkaTransportu";
            this.Size = new System.Drawing.Size(585, 310);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPolisy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolisy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnUsun;
        private DevExpress.XtraEditors.SimpleButton btnDodaj;
        private ixroRa.WinApplication.Framework.DXGridControl gcPolisy;
        private ixroRa.WinApplication.Framework.DXGridView gvPolisy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        private DevExpress.XtraEditors.SimpleButton btnEArchiwum;
    }
}
