/*
 * Lists technical inspections of type BadanieTechniczne in a grid. The columns show a row number,
 * the inspection type's name (read through the nested path RodzajBadania.Nazwa), the inspection
 * date, the expiry date and a comment. InitializeBindings lets the base list view wire gvBadania
 * to BadaniaTechniczneListaViewModel. It then adds a command binding for an eArchiwum button
 * placed in the inherited button panel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.Utils.MVVM;

using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Utils;
using ixroRa.WinApplication.ViewModels;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
    public class UC_BadaniaTechniczneLista : UC_ListView
    {
        public UC_BadaniaTechniczneLista()
            : base()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            var fluent = base.InitializeBindings<BadaniaTechniczneListaViewModel, BadanieTechniczne>(gvBadania);

            // This is the only binding added beyond the base list view, and it must follow the
            // call above because it uses the fluent object that call returns.
            fluent.BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum());

        }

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
            this.gcBadania = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvBadania = new ixroRa.WinApplication.Framework.DXGridView();
            this.btnEArchiwum = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDataBadania = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnWazneDoDnia = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnRodzajBadania = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBadania)).BeginInit();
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
            // gridColumnDataBadania
            // 
            gridColumnDataBadania.Caption = "Data badania";
            gridColumnDataBadania.FieldName = "DataBadania";
            gridColumnDataBadania.Name = "gridColumnDataBadania";
            gridColumnDataBadania.Visible = true;
            gridColumnDataBadania.VisibleIndex = 2;
            gridColumnDataBadania.Width = 80;
            // 
            // gridColumnWazneDoDnia
            // 
            gridColumnWazneDoDnia.Caption = "Ważne do dnia";
            gridColumnWazneDoDnia.FieldName = "WazneDoDnia";
            gridColumnWazneDoDnia.Name = "gridColumnWazneDoDnia";
            gridColumnWazneDoDnia.Visible = true;
            gridColumnWazneDoDnia.VisibleIndex = 3;
            gridColumnWazneDoDnia.Width = 80;
            // 
            // gridColumnKomentarz
            // 
            gridColumnKomentarz.Caption = "Komentarz";
            gridColumnKomentarz.FieldName = "Komentarz";
            gridColumnKomentarz.Name = "gridColumnKomentarz";
            gridColumnKomentarz.Visible = true;
            gridColumnKomentarz.VisibleIndex = 4;
            gridColumnKomentarz.Width = 400;
            // 
            // gridColumnRodzajBadania
            // 
            gridColumnRodzajBadania.Caption = "Rodzaj";
            gridColumnRodzajBadania.FieldName = "RodzajBadania.Nazwa";
            gridColumnRodzajBadania.Name = "gridColumnRodzajBadania";
            gridColumnRodzajBadania.Visible = true;
            gridColumnRodzajBadania.VisibleIndex = 1;
            gridColumnRodzajBadania.Width = 150;
            // 
            // gcBadania
            // 
            this.gcBadania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBadania.Location = new System.Drawing.Point(8, 8);
            this.gcBadania.MainView = this.gvBadania;
            this.gcBadania.Name = "gcBadania";
            this.gcBadania.Size = new System.Drawing.Size(669, 424);
            this.gcBadania.TabIndex = 0;
            this.gcBadania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBadania});
            // 
            // gvBadania
            // 
            this.gvBadania.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnLp,
            gridColumnRodzajBadania,
            gridColumnDataBadania,
            gridColumnWazneDoDnia,
            gridColumnKomentarz});
            this.gvBadania.GridControl = this.gcBadania;
            this.gvBadania.Name = "gvBadania";
            this.gvBadania.OptionsView.ColumnAutoWidth = false;
            this.gvBadania.OptionsView.ShowGroupPanel = false;
            //
            // btnEArchiwum
            //
            this.btnEArchiwum.Location = new System.Drawing.Point(8, 124);
            this.btnEArchiwum.Name = "btnEArchiwum";
            this.btnEArchiwum.Size = new System.Drawing.Size(87, 25);
            this.btnEArchiwum.TabIndex = 4;
            this.btnEArchiwum.Text = "eArchiwum";
            // 
            // UC_BadaniaTechniczneLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcBadania);
            this.Name = "UC_BadaniaTechniczneLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcBadania, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBadania)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DXGridControl gcBadania;
        private DXGridView gvBadania;
        private SimpleButton btnEArchiwum;
    }
}
