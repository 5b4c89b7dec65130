/*
 * Lists PrzydzialKierowcy records in a grid showing the assigned user's first name, surname and
 * job title, together with the Od dnia and Do dnia dates. InitializeComponent builds the grid, and
 * InitializeBindings hands its view to the base class with KierowcyListaViewModel and
 * PrzydzialKierowcy.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.WinApplication.Models;
using KOLEx2NET;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using KOLEx2NETUI;

namespace ixroRa.WinApplication
{
    public class UC_KierowcyLista : UC_ListView
    {
        private System.ComponentModel.IContainer components;
        private DXGridControl gcKierowcy;
        private DXGridView gvKierowcy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;

        public UC_KierowcyLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<KierowcyListaViewModel, PrzydzialKierowcy>(gvKierowcy);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcKierowcy = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvKierowcy = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnImie = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnStanowisko = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnOdDnia = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnDoDnia = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKierowcy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKierowcy)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.TabIndex = 1;
            // 
            // gridColumnImie
            // 
            gridColumnImie.Caption = "Imię";
            gridColumnImie.FieldName = "UzytkownikST.Imie";
            gridColumnImie.Name = "gridColumnImie";
            gridColumnImie.Visible = true;
            gridColumnImie.VisibleIndex = 1;
            // 
            // gridColumnNazwisko
            // 
            gridColumnNazwisko.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnNazwisko.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnNazwisko.Caption = "Nazwisko";
            gridColumnNazwisko.FieldName = "UzytkownikST.Nazwisko";
            gridColumnNazwisko.Name = "gridColumnNazwisko";
            gridColumnNazwisko.Visible = true;
            gridColumnNazwisko.VisibleIndex = 2;
            gridColumnNazwisko.Width = 150;
            // 
            // gridColumnStanowisko
            // 
            gridColumnStanowisko.Caption = "Stanowisko";
            gridColumnStanowisko.FieldName = "UzytkownikST.StanowiskoUST.Nazwa";
            gridColumnStanowisko.Name = "gridColumnStanowisko";
            gridColumnStanowisko.Visible = true;
            gridColumnStanowisko.VisibleIndex = 3;
            gridColumnStanowisko.Width = 250;
            // 
            // gridColumnOdDnia
            // 
            gridColumnOdDnia.Caption = "Od dnia";
            gridColumnOdDnia.FieldName = "OdDnia";
            gridColumnOdDnia.Name = "gridColumnOdDnia";
            gridColumnOdDnia.Visible = true;
            gridColumnOdDnia.VisibleIndex = 4;
            // 
            // gridColumnDoDnia
            // 
            gridColumnDoDnia.Caption = "Do dnia";
            gridColumnDoDnia.FieldName = "DoDnia";
            gridColumnDoDnia.Name = "gridColumnDoDnia";
            gridColumnDoDnia.Visible = true;
            gridColumnDoDnia.VisibleIndex = 5;
            // 
            // gcKierowcy
            // 
            this.gcKierowcy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKierowcy.Location = new System.Drawing.Point(8, 8);
            this.gcKierowcy.MainView = this.gvKierowcy;
            this.gcKierowcy.Name = "gcKierowcy";
            this.gcKierowcy.Size = new System.Drawing.Size(669, 424);
            this.gcKierowcy.TabIndex = 0;
            this.gcKierowcy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKierowcy});
            // 
            // gvKierowcy
            // 
            this.gvKierowcy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnImie,
            gridColumnNazwisko,
            gridColumnStanowisko,
            gridColumnOdDnia,
            gridColumnDoDnia});
            this.gvKierowcy.GridControl = this.gcKierowcy;
            this.gvKierowcy.Name = "gvKierowcy";
            this.gvKierowcy.OptionsView.ColumnAutoWidth = false;
            this.gvKierowcy.OptionsView.ShowGroupPanel = false;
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
            // UC_KierowcyLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcKierowcy);
            this.Name = "UC_KierowcyLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcKierowcy, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcKierowcy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKierowcy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
