namespace ixroRa.WinApplication
{
    partial class UC_RejestrSzkodLista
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
            this.gcSzkody = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvSzkody = new ixroRa.WinApplication.Framework.DXGridView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDataSzkody = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnOpisSzkody = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnWartoscSzkody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEArchiwum = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzkody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSzkody)).BeginInit();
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
            // gridColumnLp
            // 
            gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnLp.Caption = "Lp.";
            gridColumnLp.Name = "gridColumnLp";
            gridColumnLp.Visible = true;
            gridColumnLp.VisibleIndex = 0;
            gridColumnLp.Width = 40;
            // 
            // gridColumnDataSzkody
            // 
            gridColumnDataSzkody.Caption = "Data szkody";
            gridColumnDataSzkody.FieldName = "DataSzkody";
            gridColumnDataSzkody.Name = "gridColumnDataSzkody";
            gridColumnDataSzkody.Visible = true;
            gridColumnDataSzkody.VisibleIndex = 1;
            gridColumnDataSzkody.Width = 120;
            // 
            // gridColumnOpisSzkody
            // 
            gridColumnOpisSzkody.Caption = "Opis";
            gridColumnOpisSzkody.FieldName = "OpisSzkody";
            gridColumnOpisSzkody.Name = "gridColumnOpisSzkody";
            gridColumnOpisSzkody.Visible = true;
            gridColumnOpisSzkody.VisibleIndex = 2;
            gridColumnOpisSzkody.Width = 500;
            // 
            // gridColumnWartoscSzkody
            // 
            gridColumnWartoscSzkody.Caption = "Wartość";
            gridColumnWartoscSzkody.DisplayFormat.FormatString = "N2";
            gridColumnWartoscSzkody.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnWartoscSzkody.FieldName = "WartoscSzkody";
            gridColumnWartoscSzkody.Name = "gridColumnWartoscSzkody";
            gridColumnWartoscSzkody.Visible = true;
            gridColumnWartoscSzkody.VisibleIndex = 3;
            gridColumnWartoscSzkody.Width = 100;
            // 
            // gcSzkody
            // 
            this.gcSzkody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSzkody.Location = new System.Drawing.Point(8, 8);
            this.gcSzkody.MainView = this.gvSzkody;
            this.gcSzkody.Name = "gcSzkody";
            this.gcSzkody.Size = new System.Drawing.Size(669, 424);
            this.gcSzkody.TabIndex = 0;
            this.gcSzkody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSzkody});
            // 
            // gvSzkody
            // 
            this.gvSzkody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnLp,
            gridColumnDataSzkody,
            gridColumnOpisSzkody,
            gridColumnWartoscSzkody});
            this.gvSzkody.GridControl = this.gcSzkody;
            this.gvSzkody.Name = "gvSzkody";
            this.gvSzkody.OptionsView.ColumnAutoWidth = false;
            this.gvSzkody.OptionsView.ShowGroupPanel = false;
            // 
            // btnEArchiwum
            // 
            this.btnEArchiwum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEArchiwum.Location = new System.Drawing.Point(8, 125);
            this.btnEArchiwum.Name = "btnEArchiwum";
            this.btnEArchiwum.Size = new System.Drawing.Size(87, 25);
            this.btnEArchiwum.TabIndex = 4;
            this.btnEArchiwum.Text = "eArchiwum";
            // 
            // UC_RejestrSzkodLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcSzkody);
            this.Name = "UC_RejestrSzkodLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcSzkody, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSzkody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSzkody)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ixroRa.WinApplication.Framework.DXGridControl gcSzkody;
        private ixroRa.WinApplication.Framework.DXGridView gvSzkody;
        private DevExpress.XtraEditors.SimpleButton btnEArchiwum;
    }
}
