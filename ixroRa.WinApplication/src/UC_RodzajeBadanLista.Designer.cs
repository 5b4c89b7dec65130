namespace ixroRa.WinApplication
{
    partial class UC_RodzajeBadanLista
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
            this.gcRodzajeBadan = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvRodzajeBadan = new ixroRa.WinApplication.Framework.DXGridView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRodzajeBadan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRodzajeBadan)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.TabIndex = 1;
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
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 1;
            gridColumnNazwa.Width = 400;
            // 
            // gcRodzajeBadan
            // 
            this.gcRodzajeBadan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRodzajeBadan.Location = new System.Drawing.Point(8, 8);
            this.gcRodzajeBadan.MainView = this.gvRodzajeBadan;
            this.gcRodzajeBadan.Name = "gcRodzajeBadan";
            this.gcRodzajeBadan.Size = new System.Drawing.Size(669, 424);
            this.gcRodzajeBadan.TabIndex = 0;
            this.gcRodzajeBadan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRodzajeBadan});
            // 
            // gvRodzajeBadan
            // 
            this.gvRodzajeBadan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnLp,
            gridColumnNazwa});
            this.gvRodzajeBadan.GridControl = this.gcRodzajeBadan;
            this.gvRodzajeBadan.Name = "gvRodzajeBadan";
            this.gvRodzajeBadan.OptionsView.ColumnAutoWidth = false;
            this.gvRodzajeBadan.OptionsView.ShowGroupPanel = false;
            // 
            // UC_RodzajeBadanLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcRodzajeBadan);
            this.Name = "UC_RodzajeBadanLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcRodzajeBadan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRodzajeBadan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRodzajeBadan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ixroRa.WinApplication.Framework.DXGridControl gcRodzajeBadan;
        private ixroRa.WinApplication.Framework.DXGridView gvRodzajeBadan;
    }
}
