namespace ixroRa.WinApplication
{
    partial class UC_ElemNaStanieWMLista
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ElemNaStanieWMLista));
            this.cardViewKody = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumnKSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcElemNaStanieWM = new DevExpress.XtraGrid.GridControl();
            this.bsElemNaStanieWM = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewElemNaStanieWM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumerProtokoluBufor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnProtokolBufor = new DevExpress.XtraEditors.SimpleButton();
            this.btnProtokol = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cardViewKody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcElemNaStanieWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsElemNaStanieWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElemNaStanieWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // cardViewKody
            // 
            this.cardViewKody.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Control;
            this.cardViewKody.Appearance.EmptySpace.Options.UseBackColor = true;
            this.cardViewKody.CardCaptionFormat = "{1}";
            this.cardViewKody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKSymbol,
            this.gridColumnKNazwa,
            this.gridColumnKNumer});
            this.cardViewKody.GridControl = this.gcElemNaStanieWM;
            this.cardViewKody.MaximumCardRows = 1;
            this.cardViewKody.Name = "cardViewKody";
            this.cardViewKody.OptionsBehavior.Editable = false;
            this.cardViewKody.OptionsBehavior.ReadOnly = true;
            this.cardViewKody.OptionsView.ShowQuickCustomizeButton = false;
            // 
            // gridColumnKSymbol
            // 
            this.gridColumnKSymbol.Caption = "Symbol";
            this.gridColumnKSymbol.FieldName = "Symbol";
            this.gridColumnKSymbol.Name = "gridColumnKSymbol";
            // 
            // gridColumnKNazwa
            // 
            this.gridColumnKNazwa.Caption = "Nazwa";
            this.gridColumnKNazwa.FieldName = "Nazwa";
            this.gridColumnKNazwa.Name = "gridColumnKNazwa";
            this.gridColumnKNazwa.Visible = true;
            this.gridColumnKNazwa.VisibleIndex = 0;
            // 
            // gridColumnKNumer
            // 
            this.gridColumnKNumer.Caption = "Numer";
            this.gridColumnKNumer.FieldName = "Numer";
            this.gridColumnKNumer.Name = "gridColumnKNumer";
            this.gridColumnKNumer.Visible = true;
            this.gridColumnKNumer.VisibleIndex = 1;
            // 
            // gcElemNaStanieWM
            // 
            this.gcElemNaStanieWM.DataSource = this.bsElemNaStanieWM;
            this.gcElemNaStanieWM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcElemNaStanieWM.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcElemNaStanieWM.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcElemNaStanieWM.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcElemNaStanieWM.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcElemNaStanieWM.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcElemNaStanieWM.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            gridLevelNode1.LevelTemplate = this.cardViewKody;
            gridLevelNode1.RelationName = "KodyElementuNaStanieWM";
            this.gcElemNaStanieWM.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcElemNaStanieWM.Location = new System.Drawing.Point(0, 0);
            this.gcElemNaStanieWM.MainView = this.gridViewElemNaStanieWM;
            this.gcElemNaStanieWM.Margin = new System.Windows.Forms.Padding(0);
            this.gcElemNaStanieWM.Name = "gcElemNaStanieWM";
            this.gcElemNaStanieWM.Size = new System.Drawing.Size(410, 200);
            this.gcElemNaStanieWM.TabIndex = 0;
            this.gcElemNaStanieWM.UseEmbeddedNavigator = true;
            this.gcElemNaStanieWM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewElemNaStanieWM,
            this.cardViewKody});
            // 
            // bsElemNaStanieWM
            // 
            this.bsElemNaStanieWM.DataSource = typeof(ixroRa.Common.FENTALIN.ElementNaStanieWM);
            this.bsElemNaStanieWM.CurrentChanged += new System.EventHandler(this.bsElemNaStanieWM_CurrentChanged);
            // 
            // gridViewElemNaStanieWM
            // 
            this.gridViewElemNaStanieWM.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gridViewElemNaStanieWM.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewElemNaStanieWM.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gridViewElemNaStanieWM.Appearance.Row.Options.UseBackColor = true;
            this.gridViewElemNaStanieWM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSymbol,
            this.gridColumnNazwa,
            this.gridColumnNumerProtokolu,
            this.gridColumnNumerProtokoluBufor});
            this.gridViewElemNaStanieWM.GridControl = this.gcElemNaStanieWM;
            this.gridViewElemNaStanieWM.Name = "gridViewElemNaStanieWM";
            this.gridViewElemNaStanieWM.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewElemNaStanieWM.OptionsBehavior.Editable = false;
            this.gridViewElemNaStanieWM.OptionsBehavior.ReadOnly = true;
            this.gridViewElemNaStanieWM.OptionsCustomization.AllowFilter = false;
            this.gridViewElemNaStanieWM.OptionsCustomization.AllowGroup = false;
            this.gridViewElemNaStanieWM.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewElemNaStanieWM.OptionsDetail.AllowZoomDetail = false;
            this.gridViewElemNaStanieWM.OptionsDetail.ShowDetailTabs = false;
            this.gridViewElemNaStanieWM.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewElemNaStanieWM.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewElemNaStanieWM.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewElemNaStanieWM.OptionsNavigation.UseTabKey = false;
            this.gridViewElemNaStanieWM.OptionsSelection.MultiSelect = true;
            this.gridViewElemNaStanieWM.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewElemNaStanieWM.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewElemNaStanieWM.OptionsView.ColumnAutoWidth = false;
            this.gridViewElemNaStanieWM.OptionsView.ShowGroupPanel = false;
            this.gridViewElemNaStanieWM.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewElemNaStanieWM_MasterRowExpanded);
            // 
            // gridColumnSymbol
            // 
            this.gridColumnSymbol.Caption = "Symbol";
            this.gridColumnSymbol.FieldName = "Symbol";
            this.gridColumnSymbol.Name = "gridColumnSymbol";
            this.gridColumnSymbol.Visible = true;
            this.gridColumnSymbol.VisibleIndex = 1;
            this.gridColumnSymbol.Width = 100;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Element";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 2;
            this.gridColumnNazwa.Width = 250;
            // 
            // gridColumnNumerProtokolu
            // 
            this.gridColumnNumerProtokolu.Caption = "Nr protokołu";
            this.gridColumnNumerProtokolu.FieldName = "NumerProtokolu";
            this.gridColumnNumerProtokolu.Name = "gridColumnNumerProtokolu";
            this.gridColumnNumerProtokolu.Visible = true;
            this.gridColumnNumerProtokolu.VisibleIndex = 3;
            this.gridColumnNumerProtokolu.Width = 150;
            // 
            // gridColumnNumerProtokoluBufor
            // 
            this.gridColumnNumerProtokoluBufor.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
            this.gridColumnNumerProtokoluBufor.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnNumerProtokoluBufor.Caption = "Protokół wydania";
            this.gridColumnNumerProtokoluBufor.FieldName = "NumerProtokoluBufor";
            this.gridColumnNumerProtokoluBufor.Name = "gridColumnNumerProtokoluBufor";
            this.gridColumnNumerProtokoluBufor.Visible = true;
            this.gridColumnNumerProtokoluBufor.VisibleIndex = 4;
            this.gridColumnNumerProtokoluBufor.Width = 150;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "wykrzyknik.bmp");
            // 
            // pnlBtns
            // 
            this.pnlBtns.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBtns.Controls.Add(this.btnProtokolBufor);
            this.pnlBtns.Controls.Add(this.btnProtokol);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBtns.Location = new System.Drawing.Point(410, 0);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(90, 200);
            this.pnlBtns.TabIndex = 1;
            // 
            // btnProtokolBufor
            // 
            this.btnProtokolBufor.Enabled = false;
            this.btnProtokolBufor.Location = new System.Drawing.Point(3, 47);
            this.btnProtokolBufor.Name = "btnProtokolBufor";
            this.btnProtokolBufor.Size = new System.Drawing.Size(87, 41);
            this.btnProtokolBufor.TabIndex = 1;
            this.btnProtokolBufor.Text = "Protokół\r\nwydania";
            this.btnProtokolBufor.Click += new System.EventHandler(this.btnProtokolBufor_Click);
            // 
            // btnProtokol
            // 
            this.btnProtokol.Enabled = false;
            this.btnProtokol.Location = new System.Drawing.Point(3, 0);
            this.btnProtokol.Name = "btnProtokol";
            this.btnProtokol.Size = new System.Drawing.Size(87, 41);
            this.btnProtokol.TabIndex = 0;
            this.btnProtokol.Text = "Protokół";
            this.btnProtokol.Click += new System.EventHandler(this.btnProtokol_Click);
            // 
            // UC_ElemNaStanieWMLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcElemNaStanieWM);
            this.Controls.Add(this.pnlBtns);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.Name = "UC_ElemNaStanieWMLista";
            this.Size = new System.Drawing.Size(500, 200);
            ((System.ComponentModel.ISupportInitialize)(this.cardViewKody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcElemNaStanieWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsElemNaStanieWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElemNaStanieWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcElemNaStanieWM;
        private DevExpress.XtraGrid.Views.Card.CardView cardViewKody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKNumer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewElemNaStanieWM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerProtokolu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerProtokoluBufor;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.BindingSource bsElemNaStanieWM;
        private DevExpress.XtraEditors.PanelControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnProtokolBufor;
        private DevExpress.XtraEditors.SimpleButton btnProtokol;
    }
}
