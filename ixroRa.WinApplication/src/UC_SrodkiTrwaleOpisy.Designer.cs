namespace ixroRa.WinApplication
{
    partial class UC_SrodkiTrwaleOpisy
    {
        /// <summary>
        ///  Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników.

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoOpis = new DevExpress.XtraEditors.MemoEdit();
            this.gcOpisyST = new DevExpress.XtraGrid.GridControl();
            this.gvOpisyST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataOpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwaTypuOpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.SplitterControl splitterControl1 = new DevExpress.XtraEditors.SplitterControl();

            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpisyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpisyST)).BeginInit();
            this.SuspendLayout();

            // 
            // splitterControl1
            // 
            splitterControl1.Location = new System.Drawing.Point(275, 0);
            splitterControl1.Name = "splitterControl";
            splitterControl1.Size = new System.Drawing.Size(5, 298);
            splitterControl1.TabIndex = 7;
            splitterControl1.TabStop = false;
            // 
            // memoOpis
            // 
            this.memoOpis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoOpis.Location = new System.Drawing.Point(280, 0);
            this.memoOpis.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.memoOpis.Name = "memoOpis";
            this.memoOpis.Properties.ReadOnly = true;
            this.memoOpis.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoOpis.Properties.WordWrap = false;
            this.memoOpis.Size = new System.Drawing.Size(220, 298);
            this.memoOpis.TabIndex = 6;
            // 
            // gcOpisyST
            // 
            this.gcOpisyST.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcOpisyST.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcOpisyST.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcOpisyST.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcOpisyST.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcOpisyST.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcOpisyST.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcOpisyST.Location = new System.Drawing.Point(0, 0);
            this.gcOpisyST.MainView = this.gvOpisyST;
            this.gcOpisyST.Name = "gcOpisyST";
            this.gcOpisyST.Size = new System.Drawing.Size(275, 298);
            this.gcOpisyST.TabIndex = 5;
            this.gcOpisyST.UseEmbeddedNavigator = true;
            this.gcOpisyST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOpisyST });
            // 
            // gvOpisyST
            // 
            this.gvOpisyST.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvOpisyST.Appearance.Empty.Options.UseBackColor = true;
            this.gvOpisyST.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvOpisyST.Appearance.Row.Options.UseBackColor = true;
            this.gvOpisyST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            this.gridColumnDataOpisu,
            this.gridColumnNazwaTypuOpisu});
            this.gvOpisyST.GridControl = this.gcOpisyST;
            this.gvOpisyST.Name = "gvOpisyST";
            this.gvOpisyST.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvOpisyST.OptionsBehavior.Editable = false;
            this.gvOpisyST.OptionsBehavior.ReadOnly = true;
            this.gvOpisyST.OptionsCustomization.AllowFilter = false;
            this.gvOpisyST.OptionsCustomization.AllowGroup = false;
            this.gvOpisyST.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvOpisyST.OptionsDetail.AllowZoomDetail = false;
            this.gvOpisyST.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvOpisyST.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvOpisyST.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvOpisyST.OptionsNavigation.UseTabKey = false;
            this.gvOpisyST.OptionsView.ColumnAutoWidth = false;
            this.gvOpisyST.OptionsView.ShowGroupPanel = false;
            this.gvOpisyST.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOpisyST_CustomColumnDisplayText);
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
            // gridColumnDataOpisu
            // 
            this.gridColumnDataOpisu.Caption = "Data opisu";
            this.gridColumnDataOpisu.FieldName = "DataOpisu";
            this.gridColumnDataOpisu.Name = "gridColumnDataOpisu";
            this.gridColumnDataOpisu.Visible = true;
            this.gridColumnDataOpisu.VisibleIndex = 1;
            // 
            // gridColumnNazwaTypuOpisu
            // 
            this.gridColumnNazwaTypuOpisu.Caption = "Typ opisu";
            this.gridColumnNazwaTypuOpisu.FieldName = "NazwaTypuOpisu";
            this.gridColumnNazwaTypuOpisu.Name = "gridColumnNazwaTypuOpisu";
            this.gridColumnNazwaTypuOpisu.Visible = true;
            this.gridColumnNazwaTypuOpisu.VisibleIndex = 2;
            this.gridColumnNazwaTypuOpisu.Width = 120;
            // 
            // UC_SrodkiTrwaleOpisy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.memoOpis);
            this.Controls.Add(splitterControl1);
            this.Controls.Add(this.gcOpisyST);
            this.Name = "UC_SrodkiTrwaleOpisy";
            this.Size = new System.Drawing.Size(500, 298);

            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpisyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpisyST)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Kod generowany przez Projektanta składników.

        private DevExpress.XtraEditors.MemoEdit memoOpis;
        private DevExpress.XtraGrid.GridControl gcOpisyST;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOpisyST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataOpisu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaTypuOpisu;
    }
}
