/*
 * Shows Polisa rows in a grid inside the base list view through PolisyListaViewModel, and wires an
 * extra eArchiwum button to the view model's PrzegladajEArchiwum command. The grid starts sorted
 * ascending by Numer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public class UC_PolisyLista : UC_ListView
    {
        private IContainer components;
        private DXGridControl gcPolisy;
        private DXGridView gvPolisy;
        private GridColumn gridColumnLp;
        private SimpleButton btnEArchiwum;

        public UC_PolisyLista()
        {
            InitializeComponent();
        }
        public override void InitializeBindings()
        {
            InitializeBindings<PolisyListaViewModel, Polisa>(gvPolisy)
                .BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gridColumnLp has no FieldName, so the grid does not fill it from Polisa. Other columns
        /// read properties, and dotted names such as RodzajPolisy.Symbol follow nested objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPolisy = new DXGridControl();
            this.gvPolisy = new DXGridView();
            this.gridColumnLp = new GridColumn();
            this.btnEArchiwum = new SimpleButton();
            GridColumn gridColumnRodzajPolisy = new GridColumn();
            GridColumn gridColumnNumer = new GridColumn();
            GridColumn gridColumnOdDnia = new GridColumn();
            GridColumn gridColumnDoDnia = new GridColumn();
            GridColumn gridColumnSkladka = new GridColumn();
            GridColumn gridColumnTowarzystwoUbezp = new GridColumn();
            ((ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((ISupportInitialize)(this.gcPolisy)).BeginInit();
            ((ISupportInitialize)(this.gvPolisy)).BeginInit();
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
            // gridColumnRodzajPolisy
            // 
            gridColumnRodzajPolisy.Caption = "Rodzaj";
            gridColumnRodzajPolisy.FieldName = "RodzajPolisy.Symbol";
            gridColumnRodzajPolisy.Name = "gridColumnRodzajPolisy";
            gridColumnRodzajPolisy.Visible = true;
            gridColumnRodzajPolisy.VisibleIndex = 1;
            // 
            // gridColumnNumer
            // 
            gridColumnNumer.Caption = "Numer";
            gridColumnNumer.FieldName = "Numer";
            gridColumnNumer.Name = "gridColumnNumer";
            gridColumnNumer.Visible = true;
            gridColumnNumer.VisibleIndex = 2;
            gridColumnNumer.Width = 120;
            // 
            // gridColumnOdDnia
            // 
            gridColumnOdDnia.Caption = "Od dnia";
            gridColumnOdDnia.FieldName = "OdDnia";
            gridColumnOdDnia.Name = "gridColumnOdDnia";
            gridColumnOdDnia.Visible = true;
            gridColumnOdDnia.VisibleIndex = 3;
            // 
            // gridColumnDoDnia
            // 
            gridColumnDoDnia.Caption = "Do dnia";
            gridColumnDoDnia.FieldName = "DoDnia";
            gridColumnDoDnia.Name = "gridColumnDoDnia";
            gridColumnDoDnia.Visible = true;
            gridColumnDoDnia.VisibleIndex = 4;
            // 
            // gridColumnSkladka
            // 
            gridColumnSkladka.Caption = "Składka";
            gridColumnSkladka.DisplayFormat.FormatString = "N2";
            gridColumnSkladka.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumnSkladka.FieldName = "Skladka";
            gridColumnSkladka.Name = "gridColumnSkladka";
            gridColumnSkladka.Visible = true;
            gridColumnSkladka.VisibleIndex = 5;
            gridColumnSkladka.Width = 100;
            // 
            // gridColumnTowarzystwoUbezp
            // 
            gridColumnTowarzystwoUbezp.Caption = "Towarzystwo ubezpieczeniowe";
            gridColumnTowarzystwoUbezp.FieldName = "TowarzystwoUbezpieczeniowe.Kontrahent.Nazwa";
            gridColumnTowarzystwoUbezp.Name = "gridColumnTowarzystwoUbezp";
            gridColumnTowarzystwoUbezp.Visible = true;
            gridColumnTowarzystwoUbezp.VisibleIndex = 6;
            gridColumnTowarzystwoUbezp.Width = 200;
            // 
            // gcPolisy
            // 
            this.gcPolisy.Dock = DockStyle.Fill;
            this.gcPolisy.Location = new Point(8, 8);
            this.gcPolisy.MainView = this.gvPolisy;
            this.gcPolisy.Name = "gcPolisy";
            this.gcPolisy.Size = new Size(669, 424);
            this.gcPolisy.TabIndex = 0;
            this.gcPolisy.ViewCollection.AddRange(new BaseView[] {
            this.gvPolisy});
            // 
            // gvPolisy
            // 
            this.gvPolisy.Columns.AddRange(new GridColumn[] {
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
            this.gvPolisy.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(gridColumnNumer, ColumnSortOrder.Ascending)});
            // 
            // gridColumnLp
            // 
            this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumnLp.Caption = "Lp.";
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.Visible = true;
            this.gridColumnLp.VisibleIndex = 0;
            this.gridColumnLp.Width = 40;
            // 
            // btnEArchiwum
            // 
            this.btnEArchiwum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEArchiwum.Location = new Point(8, 124);
            this.btnEArchiwum.Name = "btnEArchiwum";
            this.btnEArchiwum.Size = new Size(87, 25);
            this.btnEArchiwum.TabIndex = 4;
            this.btnEArchiwum.Text = "eArchiwum";
            // 
            // PolisyListaView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.gcPolisy);
            this.Name = "PolisyListaView";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcPolisy, 0);
            ((ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((ISupportInitialize)(this.gcPolisy)).EndInit();
            ((ISupportInitialize)(this.gvPolisy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
