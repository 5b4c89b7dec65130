#pragma warning disable

namespace ixroRa.WinApplication
{
    partial class UC_EArchiwumAtrybutyDok
    {
        private System.ComponentModel.IContainer components = null;
        private ixroRa.WinApplication.Framework.DXGridControl gcAtrybuty;
        private ixroRa.WinApplication.Framework.DXGridView gvAtrybuty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.gcAtrybuty = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvAtrybuty = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAtrybuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAtrybuty)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnLp
            // 
            this.gridColumnLp.Caption = "Lp.";
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.OptionsColumn.FixedWidth = true;
            this.gridColumnLp.Visible = true;
            this.gridColumnLp.VisibleIndex = 0;
            this.gridColumnLp.Width = 40;
            // 
            // gcAtrybuty
            // 
            this.gcAtrybuty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAtrybuty.Location = new System.Drawing.Point(8, 8);
            this.gcAtrybuty.MainView = this.gvAtrybuty;
            this.gcAtrybuty.Name = "gcAtrybuty";
            this.gcAtrybuty.Size = new System.Drawing.Size(669, 424);            
            this.gcAtrybuty.TabIndex = 1;
            this.gcAtrybuty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAtrybuty});
            // 
            // gvAtrybuty
            // 
            this.gvAtrybuty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            this.gridColumnNazwa,
            this.gridColumnWartosc});
            this.gvAtrybuty.GridControl = this.gcAtrybuty;
            this.gvAtrybuty.Name = "gvAtrybuty";
            this.gvAtrybuty.OptionsView.ShowGroupPanel = false;            
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.FixedWidth = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            this.gridColumnNazwa.Width = 120;
            // 
            // gridColumnWartosc
            // 
            this.gridColumnWartosc.Caption = "Wartość";
            this.gridColumnWartosc.FieldName = "Wartosc";
            this.gridColumnWartosc.Name = "gridColumnWartosc";
            this.gridColumnWartosc.Visible = true;
            this.gridColumnWartosc.VisibleIndex = 2;
            // 
            // UC_EArchiwumAtrybutyDok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcAtrybuty);
            this.Name = "UC_EArchiwumAtrybutyDok";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcAtrybuty, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAtrybuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAtrybuty)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
