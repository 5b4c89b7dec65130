namespace ixroRa.WinApplication
{
    partial class UC_SKodowLista
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcSKody;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSKody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcSKody = new DevExpress.XtraGrid.GridControl();
            this.gvSKody = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSKody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSKody)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUsun
            // 
            this.btnUsun.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.deletelist_16x16;
            // 
            // btnDodaj
            // 
            this.btnDodaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.addfile_16x16;
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.edit_16x16;
            // 
            // btnPrzegladaj
            // 
            this.btnPrzegladaj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.preview_16x16;
            // 
            // pnlBtns
            // 
            this.pnlBtns.Location = new System.Drawing.Point(597, 8);
            // 
            // gcSKody
            // 
            this.gcSKody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSKody.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcSKody.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSKody.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcSKody.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSKody.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcSKody.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSKody.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcSKody.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSKody.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcSKody.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcSKody.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcSKody.Location = new System.Drawing.Point(8, 8);
            this.gcSKody.MainView = this.gvSKody;
            this.gcSKody.Name = "gcSKody";
            this.gcSKody.Size = new System.Drawing.Size(589, 424);
            this.gcSKody.TabIndex = 1;
            this.gcSKody.UseEmbeddedNavigator = true;
            this.gcSKody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSKody});
            this.gcSKody.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gcSKody_KeyPress);
            // 
            // gvSKody
            // 
            this.gvSKody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSymbol,
            this.gridColumnNazwa});
            this.gvSKody.GridControl = this.gcSKody;
            this.gvSKody.Name = "gvSKody";
            this.gvSKody.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvSKody.OptionsBehavior.Editable = false;
            this.gvSKody.OptionsBehavior.ReadOnly = true;
            this.gvSKody.OptionsCustomization.AllowGroup = false;
            this.gvSKody.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSKody.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvSKody.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvSKody.OptionsNavigation.UseTabKey = false;
            this.gvSKody.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSKody.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvSKody.OptionsSelection.UseIndicatorForSelection = false;
            this.gvSKody.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSymbol
            // 
            this.gridColumnSymbol.FieldName = "Symbol";
            this.gridColumnSymbol.Name = "gridColumnSymbol";
            this.gridColumnSymbol.OptionsColumn.FixedWidth = true;
            this.gridColumnSymbol.Visible = true;
            this.gridColumnSymbol.VisibleIndex = 0;
            this.gridColumnSymbol.Width = 120;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            this.gridColumnNazwa.Width = 451;
            // 
            // UC_SKodowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gcSKody);
            this.Name = "UC_SKodowLista";
            this.Size = new System.Drawing.Size(700, 440);
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcSKody, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSKody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSKody)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
