/*
 * Lists EksportRaportu rows in a read-only grid with number, creation date and description
 * columns. InitializeBindings hands the grid view and EksportXlsDbListaViewModel to the
 * UC_ListView base binding.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.WinApplication.Framework.BOL;
using System.ComponentModel;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Lista raportów XLS w bazie danych.
    /// </summary>
    public class UC_EksportXlsDbLista : UC_ListView
    {
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcRaporty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRaporty;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdRaportu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpisRaportu;

        public UC_EksportXlsDbLista()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            this.InitializeBindings<EksportXlsDbListaViewModel, EksportRaportu>(gvRaporty);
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
        /// Each column's FieldName must match an EksportRaportu property, otherwise its cells stay
        /// empty. Moving the grid to child index 0 makes it dock last, so Fill takes only the space
        /// pnlBtns leaves. The navigator's edit buttons are hidden, and its text shows current /
        /// total.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcRaporty = new DevExpress.XtraGrid.GridControl();
            this.gvRaporty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdRaportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpisRaportu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRaporty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRaporty)).BeginInit();
            this.SuspendLayout();
            // 
            // gcRaporty
            // 
            this.gcRaporty.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gcRaporty.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcRaporty.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcRaporty.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcRaporty.Location = new System.Drawing.Point(8, 8);
            this.gcRaporty.MainView = this.gvRaporty;
            this.gcRaporty.Name = "gcRaporty";
            this.gcRaporty.Size = new System.Drawing.Size(669, 424);
            this.gcRaporty.TabIndex = 1;
            this.gcRaporty.UseEmbeddedNavigator = true;
            this.gcRaporty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRaporty});
            // 
            // gvRaporty
            // 
            this.gvRaporty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdRaportu,
            this.gridColumnDataUtworzenia,
            this.gridColumnOpisRaportu});
            this.gvRaporty.GridControl = this.gcRaporty;
            this.gvRaporty.Name = "gvRaporty";
            this.gvRaporty.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvRaporty.OptionsBehavior.Editable = false;
            this.gvRaporty.OptionsBehavior.ReadOnly = true;
            this.gvRaporty.OptionsCustomization.AllowFilter = false;
            this.gvRaporty.OptionsCustomization.AllowGroup = false;
            this.gvRaporty.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvRaporty.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvRaporty.OptionsNavigation.UseTabKey = false;
            this.gvRaporty.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnIdRaportu
            // 
            this.gridColumnIdRaportu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIdRaportu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnIdRaportu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnIdRaportu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIdRaportu.Caption = "Nr raportu";
            this.gridColumnIdRaportu.FieldName = "IdRaportu";
            this.gridColumnIdRaportu.Name = "gridColumnIdRaportu";
            this.gridColumnIdRaportu.OptionsColumn.FixedWidth = true;
            this.gridColumnIdRaportu.Visible = true;
            this.gridColumnIdRaportu.VisibleIndex = 0;
            this.gridColumnIdRaportu.Width = 100;
            // 
            // gridColumnDataUtworzenia
            // 
            this.gridColumnDataUtworzenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDataUtworzenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnDataUtworzenia.FieldName = "DataUtworzenia";
            this.gridColumnDataUtworzenia.Name = "gridColumnDataUtworzenia";
            this.gridColumnDataUtworzenia.OptionsColumn.FixedWidth = true;
            this.gridColumnDataUtworzenia.Visible = true;
            this.gridColumnDataUtworzenia.VisibleIndex = 1;
            this.gridColumnDataUtworzenia.Width = 100;
            // 
            // gridColumnOpisRaportu
            // 
            this.gridColumnOpisRaportu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOpisRaportu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOpisRaportu.Caption = "Opis";
            this.gridColumnOpisRaportu.FieldName = "OpisRaportu";
            this.gridColumnOpisRaportu.Name = "gridColumnOpisRaportu";
            this.gridColumnOpisRaportu.Visible = true;
            this.gridColumnOpisRaportu.VisibleIndex = 2;
            // 
            // UC_EksportXlsDbLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcRaporty);
            this.Name = "UC_EksportXlsDbLista";
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcRaporty, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRaporty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRaporty)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
