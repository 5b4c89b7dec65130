/*
 * Shows CelPrzejazdu records in a grid with Lp., Opis, Konto księgowe and MPK columns, sorted
 * ascending by Opis. InitializeComponent builds the grid and docks it into the control, and
 * InitializeBindings passes the grid view to the base class's generic binding setup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UC_CelePrzejazdowLista : UC_ListView
    {
        private System.ComponentModel.IContainer components;
        private DXGridControl gcCele;
        private DXGridView gvCele;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKodMpk;

        public UC_CelePrzejazdowLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            // CelePrzejazdowListaViewModel and CelPrzejazdu are the type arguments that tie this
            // grid to its view model and row type.
            base.InitializeBindings<CelePrzejazdowListaViewModel, CelPrzejazdu>(gvCele);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Lp. column has no FieldName, so it is bound to no CelPrzejazdu property.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcCele = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvCele = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKodMpk = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnOpisCelu = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnKontoKsiegowe = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCele)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.TabIndex = 1;
            // 
            // gridColumnOpisCelu
            // 
            gridColumnOpisCelu.Caption = "Opis";
            gridColumnOpisCelu.FieldName = "OpisCelu";
            gridColumnOpisCelu.Name = "gridColumnOpisCelu";
            gridColumnOpisCelu.Visible = true;
            gridColumnOpisCelu.VisibleIndex = 1;
            gridColumnOpisCelu.Width = 300;
            // 
            // gridColumnKontoKsiegowe
            // 
            gridColumnKontoKsiegowe.Caption = "Konto księgowe";
            gridColumnKontoKsiegowe.FieldName = "KontoKsiegowe";
            gridColumnKontoKsiegowe.Name = "gridColumnKontoKsiegowe";
            gridColumnKontoKsiegowe.Visible = true;
            gridColumnKontoKsiegowe.VisibleIndex = 2;
            gridColumnKontoKsiegowe.Width = 200;
            // 
            // gcCele
            // 
            this.gcCele.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCele.Location = new System.Drawing.Point(8, 8);
            this.gcCele.MainView = this.gvCele;
            this.gcCele.Name = "gcCele";
            this.gcCele.Size = new System.Drawing.Size(669, 424);
            this.gcCele.TabIndex = 0;
            this.gcCele.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCele});
            // 
            // gvCele
            // 
            this.gvCele.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnOpisCelu,
            gridColumnKontoKsiegowe,
            this.gridColumnKodMpk});
            this.gvCele.GridControl = this.gcCele;
            this.gvCele.Name = "gvCele";
            this.gvCele.OptionsView.ColumnAutoWidth = false;
            this.gvCele.OptionsView.ShowGroupPanel = false;
            this.gvCele.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnOpisCelu, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            // gridColumnKodMpk
            // 
            this.gridColumnKodMpk.Caption = "MPK";
            this.gridColumnKodMpk.FieldName = "KodMpk";
            this.gridColumnKodMpk.Name = "gridColumnKodMpk";
            this.gridColumnKodMpk.Visible = true;
            this.gridColumnKodMpk.VisibleIndex = 3;
            // 
            // UC_CelePrzejazdowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcCele);
            this.Name = "UC_CelePrzejazdowLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcCele, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCele)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
