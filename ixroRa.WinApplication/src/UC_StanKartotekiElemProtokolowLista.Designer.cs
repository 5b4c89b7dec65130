namespace ixroRa.WinApplication
{
    partial class UC_StanKartotekiElemProtokolowLista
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
            DevExpress.XtraGrid.Views.Card.CardView cardViewKodyElementuProtokolu;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKSymbol;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKNumer;
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.dbgXElementyProtokolow = new DevExpress.XtraGrid.GridControl();
            this.gridViewElementyProtokolow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbxWyswietl = new DevExpress.XtraEditors.CheckEdit();
            this.pnlOpis = new DevExpress.XtraEditors.PanelControl();
            cardViewKodyElementuProtokolu = new DevExpress.XtraGrid.Views.Card.CardView();
            gridColumnKSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnLokalizacjaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnImieUzytkownikaST = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwiskoUzytkownikaST = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDataProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusProtokoluOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnAkceptacjaProtokoluOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnProtokol = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnProtokolBufor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            DevExpress.XtraGrid.Views.Grid.GridView gridViewElementyST = new DevExpress.XtraGrid.Views.Grid.GridView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtLokalizacja = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtImieNazwiskoUzytkownikaElementuST = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Views.Card.CardView cardViewKodyElementuST = new DevExpress.XtraGrid.Views.Card.CardView();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtKSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtKNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtKNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuProtokolu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXElementyProtokolow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementyProtokolow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokolBufor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewElementyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWyswietl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpis)).BeginInit();
            this.pnlOpis.SuspendLayout();
            this.SuspendLayout();
            // 
            // cardViewKodyElementuProtokolu
            // 
            cardViewKodyElementuProtokolu.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Control;
            cardViewKodyElementuProtokolu.Appearance.EmptySpace.Options.UseBackColor = true;
            cardViewKodyElementuProtokolu.CardCaptionFormat = "{1}";
            cardViewKodyElementuProtokolu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnKSymbol,
            gridColumnKNumer});
            cardViewKodyElementuProtokolu.GridControl = this.dbgXElementyProtokolow;
            cardViewKodyElementuProtokolu.MaximumCardRows = 1;
            cardViewKodyElementuProtokolu.Name = "cardViewKodyElementuProtokolu";
            cardViewKodyElementuProtokolu.OptionsBehavior.Editable = false;
            cardViewKodyElementuProtokolu.OptionsBehavior.ReadOnly = true;
            cardViewKodyElementuProtokolu.OptionsView.ShowQuickCustomizeButton = false;
            // 
            // gridColumnKSymbol
            // 
            gridColumnKSymbol.Caption = "Symbol";
            gridColumnKSymbol.FieldName = "Symbol";
            gridColumnKSymbol.Name = "gridColumnKSymbol";
            // 
            // gridColumnKNumer
            // 
            gridColumnKNumer.Caption = "Numer";
            gridColumnKNumer.FieldName = "Numer";
            gridColumnKNumer.Name = "gridColumnKNumer";
            gridColumnKNumer.Visible = true;
            gridColumnKNumer.VisibleIndex = 0;
            // 
            // dbgXElementyProtokolow
            // 
            this.dbgXElementyProtokolow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dbgXElementyProtokolow.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            gridLevelNode1.LevelTemplate = cardViewKodyElementuProtokolu;
            gridLevelNode1.RelationName = "Kody";
            this.dbgXElementyProtokolow.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dbgXElementyProtokolow.Location = new System.Drawing.Point(0, 22);
            this.dbgXElementyProtokolow.MainView = this.gridViewElementyProtokolow;
            this.dbgXElementyProtokolow.Name = "dbgXElementyProtokolow";
            this.dbgXElementyProtokolow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            btnProtokol,
            btnProtokolBufor});
            this.dbgXElementyProtokolow.Size = new System.Drawing.Size(600, 278);
            this.dbgXElementyProtokolow.TabIndex = 1;
            this.dbgXElementyProtokolow.UseEmbeddedNavigator = true;
            this.dbgXElementyProtokolow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            cardViewKodyElementuProtokolu,
            this.gridViewElementyProtokolow,
            gridViewElementyST,
            cardViewKodyElementuST});
            // 
            // gridViewElementyProtokolow
            // 
            this.gridViewElementyProtokolow.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.gridViewElementyProtokolow.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewElementyProtokolow.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.gridViewElementyProtokolow.Appearance.Row.Options.UseBackColor = true;
            this.gridViewElementyProtokolow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnNazwa,
            gridColumnLokalizacjaPelna,
            gridColumnImieUzytkownikaST,
            gridColumnNazwiskoUzytkownikaST,
            gridColumnNumerProtokolu,
            gridColumnDataProtokolu,
            gridColumnStatusProtokoluOpis,
            gridColumnAkceptacjaProtokoluOpis});
            this.gridViewElementyProtokolow.GridControl = this.dbgXElementyProtokolow;
            this.gridViewElementyProtokolow.Name = "gridViewElementyProtokolow";
            this.gridViewElementyProtokolow.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewElementyProtokolow.OptionsBehavior.Editable = false;
            this.gridViewElementyProtokolow.OptionsBehavior.ReadOnly = true;
            this.gridViewElementyProtokolow.OptionsCustomization.AllowFilter = false;
            this.gridViewElementyProtokolow.OptionsCustomization.AllowGroup = false;
            this.gridViewElementyProtokolow.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewElementyProtokolow.OptionsDetail.AllowZoomDetail = false;
            this.gridViewElementyProtokolow.OptionsDetail.ShowDetailTabs = false;
            this.gridViewElementyProtokolow.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewElementyProtokolow.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewElementyProtokolow.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewElementyProtokolow.OptionsNavigation.UseTabKey = false;
            this.gridViewElementyProtokolow.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewElementyProtokolow.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewElementyProtokolow.OptionsView.ColumnAutoWidth = false;
            this.gridViewElementyProtokolow.OptionsView.ShowGroupPanel = false;
            this.gridViewElementyProtokolow.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewElementyProtokolow_MasterRowExpanded);
            this.gridViewElementyProtokolow.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewElementyProtokolow_CustomColumnDisplayText);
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
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 1;
            gridColumnNazwa.Width = 250;
            // 
            // gridColumnLokalizacjaPelna
            // 
            gridColumnLokalizacjaPelna.Caption = "Lokalizacja";
            gridColumnLokalizacjaPelna.FieldName = "LokalizacjaPelna";
            gridColumnLokalizacjaPelna.Name = "gridColumnLokalizacjaPelna";
            gridColumnLokalizacjaPelna.Visible = true;
            gridColumnLokalizacjaPelna.VisibleIndex = 2;
            gridColumnLokalizacjaPelna.Width = 400;
            // 
            // gridColumnImieUzytkownikaST
            // 
            gridColumnImieUzytkownikaST.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumnImieUzytkownikaST.AppearanceCell.Options.UseFont = true;
            gridColumnImieUzytkownikaST.Caption = "Imię użytkownika";
            gridColumnImieUzytkownikaST.FieldName = "ImieUzytkownikaST";
            gridColumnImieUzytkownikaST.Name = "gridColumnImieUzytkownikaST";
            gridColumnImieUzytkownikaST.Visible = true;
            gridColumnImieUzytkownikaST.VisibleIndex = 3;
            gridColumnImieUzytkownikaST.Width = 90;
            // 
            // gridColumnNazwiskoUzytkownikaST
            // 
            gridColumnNazwiskoUzytkownikaST.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumnNazwiskoUzytkownikaST.AppearanceCell.Options.UseFont = true;
            gridColumnNazwiskoUzytkownikaST.Caption = "Nazwisko użytkownika";
            gridColumnNazwiskoUzytkownikaST.FieldName = "NazwiskoUzytkownikaST";
            gridColumnNazwiskoUzytkownikaST.Name = "gridColumnNazwiskoUzytkownikaST";
            gridColumnNazwiskoUzytkownikaST.Visible = true;
            gridColumnNazwiskoUzytkownikaST.VisibleIndex = 4;
            gridColumnNazwiskoUzytkownikaST.Width = 120;
            // 
            // gridColumnNumerProtokolu
            // 
            gridColumnNumerProtokolu.Caption = "Nr protokołu";
            gridColumnNumerProtokolu.FieldName = "NumerProtokolu";
            gridColumnNumerProtokolu.Name = "gridColumnNumerProtokolu";
            gridColumnNumerProtokolu.Visible = true;
            gridColumnNumerProtokolu.VisibleIndex = 5;
            gridColumnNumerProtokolu.Width = 150;
            // 
            // gridColumnDataProtokolu
            // 
            gridColumnDataProtokolu.Caption = "Data protokołu";
            gridColumnDataProtokolu.FieldName = "DataProtokolu";
            gridColumnDataProtokolu.Name = "gridColumnDataProtokolu";
            gridColumnDataProtokolu.Visible = true;
            gridColumnDataProtokolu.VisibleIndex = 6;
            gridColumnDataProtokolu.Width = 100;
            // 
            // gridColumnStatusProtokoluOpis
            // 
            gridColumnStatusProtokoluOpis.Caption = "Status";
            gridColumnStatusProtokoluOpis.FieldName = "StatusProtokoluOpis";
            gridColumnStatusProtokoluOpis.Name = "gridColumnStatusProtokoluOpis";
            gridColumnStatusProtokoluOpis.Visible = true;
            gridColumnStatusProtokoluOpis.VisibleIndex = 7;
            gridColumnStatusProtokoluOpis.Width = 100;
            // 
            // gridColumnAkceptacjaProtokoluOpis
            // 
            gridColumnAkceptacjaProtokoluOpis.Caption = "Akceptacja";
            gridColumnAkceptacjaProtokoluOpis.FieldName = "AkceptacjaProtokoluOpis";
            gridColumnAkceptacjaProtokoluOpis.Name = "gridColumnAkceptacjaProtokoluOpis";
            gridColumnAkceptacjaProtokoluOpis.Visible = true;
            gridColumnAkceptacjaProtokoluOpis.VisibleIndex = 8;
            gridColumnAkceptacjaProtokoluOpis.Width = 100;
            // 
            // btnProtokol
            // 
            btnProtokol.AutoHeight = false;
            btnProtokol.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            btnProtokol.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnProtokol.Name = "btnProtokol";
            // 
            // btnProtokolBufor
            // 
            btnProtokolBufor.AutoHeight = false;
            btnProtokolBufor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            btnProtokolBufor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnProtokolBufor.Name = "btnProtokolBufor";
            // 
            // gridViewElementyST
            // 
            gridViewElementyST.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumBlue;
            gridViewElementyST.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            gridViewElementyST.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewElementyST.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewElementyST.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            gridViewElementyST.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            gridViewElementyST.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewElementyST.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewElementyST.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Teal;
            gridViewElementyST.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewElementyST.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewElementyST.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewElementyST.Appearance.SelectedRow.BackColor = System.Drawing.Color.Teal;
            gridViewElementyST.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            gridViewElementyST.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewElementyST.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewElementyST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnZtSymbol,
            gridColumnZtNazwa,
            gridColumnZtLokalizacja,
            gridColumnZtImieNazwiskoUzytkownikaElementuST,
            gridColumnZtNumerProtokolu});
            gridViewElementyST.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridViewElementyST.GridControl = this.dbgXElementyProtokolow;
            gridViewElementyST.Name = "gridViewElementyST";
            gridViewElementyST.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewElementyST.OptionsBehavior.Editable = false;
            gridViewElementyST.OptionsBehavior.ReadOnly = true;
            gridViewElementyST.OptionsCustomization.AllowFilter = false;
            gridViewElementyST.OptionsCustomization.AllowGroup = false;
            gridViewElementyST.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            gridViewElementyST.OptionsDetail.AllowZoomDetail = false;
            gridViewElementyST.OptionsDetail.ShowDetailTabs = false;
            gridViewElementyST.OptionsNavigation.AutoMoveRowFocus = false;
            gridViewElementyST.OptionsNavigation.UseTabKey = false;
            gridViewElementyST.OptionsSelection.MultiSelect = true;
            gridViewElementyST.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewElementyST.OptionsSelection.UseIndicatorForSelection = false;
            gridViewElementyST.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnZtSymbol
            // 
            gridColumnZtSymbol.Caption = "Symbol";
            gridColumnZtSymbol.FieldName = "Symbol";
            gridColumnZtSymbol.Name = "gridColumnZtSymbol";
            gridColumnZtSymbol.Visible = true;
            gridColumnZtSymbol.VisibleIndex = 1;
            gridColumnZtSymbol.Width = 138;
            // 
            // gridColumnZtNazwa
            // 
            gridColumnZtNazwa.Caption = "Nazwa";
            gridColumnZtNazwa.FieldName = "Nazwa";
            gridColumnZtNazwa.Name = "gridColumnZtNazwa";
            gridColumnZtNazwa.Visible = true;
            gridColumnZtNazwa.VisibleIndex = 2;
            gridColumnZtNazwa.Width = 104;
            // 
            // gridColumnZtLokalizacja
            // 
            gridColumnZtLokalizacja.Caption = "Lokalizacja";
            gridColumnZtLokalizacja.FieldName = "Lokalizacja";
            gridColumnZtLokalizacja.Name = "gridColumnZtLokalizacja";
            gridColumnZtLokalizacja.Visible = true;
            gridColumnZtLokalizacja.VisibleIndex = 3;
            gridColumnZtLokalizacja.Width = 117;
            // 
            // gridColumnZtImieNazwiskoUzytkownikaElementuST
            // 
            gridColumnZtImieNazwiskoUzytkownikaElementuST.Caption = "Użytkownik elementu ST";
            gridColumnZtImieNazwiskoUzytkownikaElementuST.FieldName = "ImieNazwiskoUzytkownikaElementuST";
            gridColumnZtImieNazwiskoUzytkownikaElementuST.Name = "gridColumnZtImieNazwiskoUzytkownikaElementuST";
            gridColumnZtImieNazwiskoUzytkownikaElementuST.Visible = true;
            gridColumnZtImieNazwiskoUzytkownikaElementuST.VisibleIndex = 4;
            gridColumnZtImieNazwiskoUzytkownikaElementuST.Width = 170;
            // 
            // gridColumnZtNumerProtokolu
            // 
            gridColumnZtNumerProtokolu.Caption = "Ostatni protokół";
            gridColumnZtNumerProtokolu.FieldName = "NumerProtokolu";
            gridColumnZtNumerProtokolu.Name = "gridColumnZtNumerProtokolu";
            gridColumnZtNumerProtokolu.Visible = true;
            gridColumnZtNumerProtokolu.VisibleIndex = 5;
            gridColumnZtNumerProtokolu.Width = 150;
            // 
            // cardViewKodyElementuST
            // 
            cardViewKodyElementuST.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Control;
            cardViewKodyElementuST.Appearance.EmptySpace.Options.UseBackColor = true;
            cardViewKodyElementuST.CardCaptionFormat = "{1}";
            cardViewKodyElementuST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnZtKSymbol,
            gridColumnZtKNazwa,
            gridColumnZtKNumer});
            cardViewKodyElementuST.GridControl = this.dbgXElementyProtokolow;
            cardViewKodyElementuST.MaximumCardRows = 1;
            cardViewKodyElementuST.Name = "cardViewKodyElementuST";
            cardViewKodyElementuST.OptionsBehavior.Editable = false;
            cardViewKodyElementuST.OptionsBehavior.ReadOnly = true;
            cardViewKodyElementuST.OptionsView.ShowQuickCustomizeButton = false;
            // 
            // gridColumnZtKSymbol
            // 
            gridColumnZtKSymbol.Caption = "Symbol";
            gridColumnZtKSymbol.FieldName = "Symbol";
            gridColumnZtKSymbol.Name = "gridColumnZtKSymbol";
            // 
            // gridColumnZtKNazwa
            // 
            gridColumnZtKNazwa.Caption = "Nazwa";
            gridColumnZtKNazwa.FieldName = "Nazwa";
            gridColumnZtKNazwa.Name = "gridColumnZtKNazwa";
            gridColumnZtKNazwa.Visible = true;
            gridColumnZtKNazwa.VisibleIndex = 0;
            // 
            // gridColumnZtKNumer
            // 
            gridColumnZtKNumer.Caption = "Numer";
            gridColumnZtKNumer.FieldName = "Numer";
            gridColumnZtKNumer.Name = "gridColumnZtKNumer";
            gridColumnZtKNumer.Visible = true;
            gridColumnZtKNumer.VisibleIndex = 1;
            // 
            // cbxWyswietl
            // 
            this.cbxWyswietl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxWyswietl.EditValue = true;
            this.cbxWyswietl.Location = new System.Drawing.Point(17, 2);
            this.cbxWyswietl.Name = "cbxWyswietl";
            this.cbxWyswietl.Properties.Caption = "Elementy z niezaakceptowanych protokołów / bez wystawionego dokumentu ST";
            this.cbxWyswietl.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Style12;
            this.cbxWyswietl.Size = new System.Drawing.Size(581, 18);
            this.cbxWyswietl.TabIndex = 0;
            // 
            // pnlOpis
            // 
            this.pnlOpis.Controls.Add(this.cbxWyswietl);
            this.pnlOpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpis.Location = new System.Drawing.Point(0, 0);
            this.pnlOpis.Name = "pnlOpis";
            this.pnlOpis.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pnlOpis.Size = new System.Drawing.Size(600, 22);
            this.pnlOpis.TabIndex = 0;
            // 
            // UC_StanKartotekiElemProtokolowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbgXElementyProtokolow);
            this.Controls.Add(this.pnlOpis);
            this.Name = "UC_StanKartotekiElemProtokolowLista";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuProtokolu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXElementyProtokolow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementyProtokolow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokolBufor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewElementyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWyswietl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpis)).EndInit();
            this.pnlOpis.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl dbgXElementyProtokolow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewElementyProtokolow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        internal DevExpress.XtraEditors.CheckEdit cbxWyswietl;
        internal DevExpress.XtraEditors.PanelControl pnlOpis;
    }
}
