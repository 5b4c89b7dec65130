/*
 * Shows policy types (RodzajPolisy) in a grid with a row number, Symbol and Nazwa. The inherited
 * add, edit, delete and browse buttons are hidden, so those actions are not offered from this
 * panel. InitializeBindings only hands gvRodzaje to the base list view with
 * RodzajePolisListaViewModel. It keeps no reference to the returned binding object because no
 * further bindings are added.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils.MVVM;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Utils;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.Services;

namespace ixroRa.WinApplication
{
    public class UC_RodzajePolisLista : UC_ListView
    {

        public UC_RodzajePolisLista()
            : base()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<RodzajePolisListaViewModel, RodzajPolisy>(gvRodzaje);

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
            this.gcRodzaje = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvRodzaje = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRodzaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRodzaje)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.btnUsun.Visible = false;
            this.btnDodaj.Visible = false;
            this.btnEdytuj.Visible = false;
            this.btnPrzegladaj.Visible = false;
            this.pnlBtns.TabIndex = 1;
            // 
            // gridColumnSymbol
            // 
            gridColumnSymbol.Caption = "Symbol";
            gridColumnSymbol.FieldName = "Symbol";
            gridColumnSymbol.Name = "gridColumnSymbol";
            gridColumnSymbol.Visible = true;
            gridColumnSymbol.VisibleIndex = 1;
            // 
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 2;
            gridColumnNazwa.Width = 300;
            // 
            // gcRodzaje
            // 
            this.gcRodzaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRodzaje.Location = new System.Drawing.Point(8, 8);
            this.gcRodzaje.MainView = this.gvRodzaje;
            this.gcRodzaje.Name = "gcRodzaje";
            this.gcRodzaje.Size = new System.Drawing.Size(669, 424);
            this.gcRodzaje.TabIndex = 0;
            this.gcRodzaje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRodzaje});
            // 
            // gvRodzaje
            // 
            this.gvRodzaje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnSymbol,
            gridColumnNazwa});
            this.gvRodzaje.GridControl = this.gcRodzaje;
            this.gvRodzaje.Name = "gvRodzaje";
            this.gvRodzaje.OptionsView.ColumnAutoWidth = false;
            this.gvRodzaje.OptionsView.ShowGroupPanel = false;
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
            // RodzajePolisListaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcRodzaje);
            this.Name = "RodzajePolisListaView";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcRodzaje, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRodzaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRodzaje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DXGridControl gcRodzaje;
        private DXGridView gvRodzaje;
        /// <summary>
        /// Unlike the Symbol and Nazwa columns, which are locals of InitializeComponent, the
        /// row-number column is held as a field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;

    }

}
