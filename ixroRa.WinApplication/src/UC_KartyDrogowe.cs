/*
 * Lists KartaDrogowa records in a grid sorted ascending by trip date, with a footer that totals
 * the Km column. It also adds an eArchiwum button to the inherited button panel.
 * InitializeBindings sets up the grid binding through the base class and, in the same chain, binds
 * that button to the view model's PrzegladajEArchiwum command.
 */
using DevExpress.Utils.MVVM;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ixroRa.WinApplication.Models;
using DevExpress.XtraEditors;
using KOLEx2NET;
using ixroRa.WinApplication.Framework;
using KOLEx2NETUI;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UC_KartyDrogowe : ixroRa.WinApplication.Framework.UC_ListView
    {
        private System.ComponentModel.IContainer components;
        private DXGridControl gcKartyDrogowe;
        private DXGridView gvKartyDrogowe;
        private DevExpress.XtraEditors.SimpleButton btnEArchiwum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCelPrzejazduOpisCelu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCelPrzejazduKontoKsiegowe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCelPrzejazduKodMpk;

        public UC_KartyDrogowe()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            // The base call returns an object whose BindCommand attaches the eArchiwum button to
            // the view model within the same statement.
            base.InitializeBindings<KartyDrogoweListaViewModel, KartaDrogowa>(gvKartyDrogowe)
                .BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum());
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
            this.gcKartyDrogowe = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvKartyDrogowe = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnCelPrzejazduOpisCelu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCelPrzejazduKontoKsiegowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCelPrzejazduKodMpk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEArchiwum = new DevExpress.XtraEditors.SimpleButton();
            var gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnNumerKarty = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnDataPrzejazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnOpisTrasy = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnStanLicznikaNaPoczatek = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnStanLicznikaNaKoniec = new DevExpress.XtraGrid.Columns.GridColumn();
            var gridColumnKm = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKartyDrogowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKartyDrogowe)).BeginInit();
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
            this.btnWybierz.TabIndex = 5;
            // 
            // gridColumnLp
            // 
            gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLp.Caption = "Lp.";
            gridColumnLp.Name = "gridColumnLp";
            gridColumnLp.Visible = true;
            gridColumnLp.VisibleIndex = 0;
            gridColumnLp.Width = 40;
            // 
            // gridColumnNumerKarty
            // 
            gridColumnNumerKarty.Caption = "Numer karty";
            gridColumnNumerKarty.FieldName = "NumerKarty";
            gridColumnNumerKarty.Name = "gridColumnNumerKarty";
            gridColumnNumerKarty.Visible = true;
            gridColumnNumerKarty.VisibleIndex = 1;
            gridColumnNumerKarty.Width = 120;
            // 
            // gridColumnDataPrzejazdu
            // 
            gridColumnDataPrzejazdu.Caption = "Data przejazdu";
            gridColumnDataPrzejazdu.FieldName = "DataPrzejazdu";
            gridColumnDataPrzejazdu.Name = "gridColumnDataPrzejazdu";
            gridColumnDataPrzejazdu.Visible = true;
            gridColumnDataPrzejazdu.VisibleIndex = 2;
            gridColumnDataPrzejazdu.Width = 100;
            // 
            // gridColumnOpisTrasy
            // 
            gridColumnOpisTrasy.Caption = "Opis trasy";
            gridColumnOpisTrasy.FieldName = "OpisTrasy";
            gridColumnOpisTrasy.Name = "gridColumnOpisTrasy";
            gridColumnOpisTrasy.Visible = true;
            gridColumnOpisTrasy.VisibleIndex = 3;
            gridColumnOpisTrasy.Width = 300;
            // 
            // gridColumnStanLicznikaNaPoczatek
            // 
            gridColumnStanLicznikaNaPoczatek.Caption = "Stan licznika na początek";
            gridColumnStanLicznikaNaPoczatek.FieldName = "StanLicznikaNaPoczatek";
            gridColumnStanLicznikaNaPoczatek.Name = "gridColumnStanLicznikaNaPoczatek";
            gridColumnStanLicznikaNaPoczatek.Visible = true;
            gridColumnStanLicznikaNaPoczatek.VisibleIndex = 4;
            gridColumnStanLicznikaNaPoczatek.Width = 120;
            // 
            // gridColumnStanLicznikaNaKoniec
            // 
            gridColumnStanLicznikaNaKoniec.Caption = "Stan licznika na koniec";
            gridColumnStanLicznikaNaKoniec.FieldName = "StanLicznikaNaKoniec";
            gridColumnStanLicznikaNaKoniec.Name = "gridColumnStanLicznikaNaKoniec";
            gridColumnStanLicznikaNaKoniec.Visible = true;
            gridColumnStanLicznikaNaKoniec.VisibleIndex = 5;
            gridColumnStanLicznikaNaKoniec.Width = 120;
            // 
            // gridColumnKm
            // 
            gridColumnKm.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnKm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnKm.Caption = "km";
            gridColumnKm.FieldName = "Km";
            gridColumnKm.Name = "gridColumnKm";
            gridColumnKm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Km", "{0}")});
            gridColumnKm.Visible = true;
            gridColumnKm.VisibleIndex = 6;
            gridColumnKm.Width = 40;
            // 
            // gcKartyDrogowe
            // 
            this.gcKartyDrogowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKartyDrogowe.Location = new System.Drawing.Point(8, 8);
            this.gcKartyDrogowe.MainView = this.gvKartyDrogowe;
            this.gcKartyDrogowe.Name = "gcKartyDrogowe";
            this.gcKartyDrogowe.Size = new System.Drawing.Size(669, 424);
            this.gcKartyDrogowe.TabIndex = 0;
            this.gcKartyDrogowe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKartyDrogowe});
            // 
            // gvKartyDrogowe
            // 
            this.gvKartyDrogowe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnLp,
            gridColumnNumerKarty,
            gridColumnDataPrzejazdu,
            gridColumnOpisTrasy,
            gridColumnStanLicznikaNaPoczatek,
            gridColumnStanLicznikaNaKoniec,
            gridColumnKm,
            this.gridColumnCelPrzejazduOpisCelu,
            this.gridColumnCelPrzejazduKontoKsiegowe,
            this.gridColumnCelPrzejazduKodMpk});
            this.gvKartyDrogowe.GridControl = this.gcKartyDrogowe;
            this.gvKartyDrogowe.Name = "gvKartyDrogowe";
            this.gvKartyDrogowe.OptionsView.ColumnAutoWidth = false;
            this.gvKartyDrogowe.OptionsView.ShowFooter = true;
            this.gvKartyDrogowe.OptionsView.ShowGroupPanel = false;
            this.gvKartyDrogowe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnDataPrzejazdu, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnCelPrzejazduOpisCelu
            // 
            this.gridColumnCelPrzejazduOpisCelu.Caption = "Opis celu";
            this.gridColumnCelPrzejazduOpisCelu.FieldName = "CelPrzejazdu.OpisCelu";
            this.gridColumnCelPrzejazduOpisCelu.Name = "gridColumnCelPrzejazduOpisCelu";
            this.gridColumnCelPrzejazduOpisCelu.Visible = true;
            this.gridColumnCelPrzejazduOpisCelu.VisibleIndex = 7;
            this.gridColumnCelPrzejazduOpisCelu.Width = 300;
            // 
            // gridColumnCelPrzejazduKontoKsiegowe
            // 
            this.gridColumnCelPrzejazduKontoKsiegowe.Caption = "Konto księgowe";
            this.gridColumnCelPrzejazduKontoKsiegowe.FieldName = "CelPrzejazdu.KontoKsiegowe";
            this.gridColumnCelPrzejazduKontoKsiegowe.Name = "gridColumnCelPrzejazduKontoKsiegowe";
            this.gridColumnCelPrzejazduKontoKsiegowe.Visible = true;
            this.gridColumnCelPrzejazduKontoKsiegowe.VisibleIndex = 8;
            this.gridColumnCelPrzejazduKontoKsiegowe.Width = 200;
            // 
            // gridColumnCelPrzejazduKodMpk
            // 
            this.gridColumnCelPrzejazduKodMpk.Caption = "MPK";
            this.gridColumnCelPrzejazduKodMpk.FieldName = "CelPrzejazdu.KodMpk";
            this.gridColumnCelPrzejazduKodMpk.Name = "gridColumnCelPrzejazduKodMpk";
            this.gridColumnCelPrzejazduKodMpk.Visible = true;
            this.gridColumnCelPrzejazduKodMpk.VisibleIndex = 9;
            // 
            // btnEArchiwum
            // 
            this.btnEArchiwum.Location = new System.Drawing.Point(8, 124);
            this.btnEArchiwum.Name = "btnEArchiwum";
            this.btnEArchiwum.Size = new System.Drawing.Size(87, 25);
            this.btnEArchiwum.TabIndex = 4;
            this.btnEArchiwum.Text = "eArchiwum";
            // 
            // UC_KartyDrogowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcKartyDrogowe);
            this.Name = "UC_KartyDrogowe";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcKartyDrogowe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcKartyDrogowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKartyDrogowe)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
