namespace ixroRa.WinApplication
{
    partial class UC_StanKartotekiSrodkowLista
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (_FontWybrany != null)
                    _FontWybrany.Dispose();
                if (_FontInny != null)
                    _FontInny.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Views.Card.CardView cardViewKodyST;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKSymbol, gridColumnKNumer;
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeKody = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeElementyST = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeKodyElementuST = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.Views.Grid.GridView gridViewElementyST;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtLp, gridColumnZtSymbol, gridColumnZtNazwa, gridColumnZtLokalizacja, gridColumnZtImieUzytkownikaElementuST, gridColumnZtNazwiskoUzytkownikaElementuST, gridColumnZtCharakterystyka, gridColumnZtNumerProtokolu;
            DevExpress.XtraGrid.Views.Card.CardView cardViewKodyElementuST;
            DevExpress.XtraGrid.Columns.GridColumn gridColumnZtKSymbol, gridColumnZtKNumer, gridColumnNumerInwentarzowy, gridColumnSymbol, gridColumnNazwa, gridColumnLokalizacja, gridColumnImieUzytkownikaST, gridColumnNazwiskoUzytkownikaST, gridColumnCharakterystykaST;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnProtokol, btnProtokolBufor;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_StanKartotekiSrodkowLista));
            this.dbgXSrodkiTrwale = new DevExpress.XtraGrid.GridControl();
            this.gridViewSrodkiTrwale = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cbxWyswietl = new DevExpress.XtraEditors.CheckEdit();
            this.pnlOpis = new DevExpress.XtraEditors.PanelControl();
            cardViewKodyST = new DevExpress.XtraGrid.Views.Card.CardView();
            gridColumnKSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnKNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridViewElementyST = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnZtLp = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtLokalizacja = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtImieUzytkownikaElementuST = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtNazwiskoUzytkownikaElementuST = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtCharakterystyka = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            cardViewKodyElementuST = new DevExpress.XtraGrid.Views.Card.CardView();
            gridColumnZtKSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnZtKNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNumerInwentarzowy = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnLokalizacja = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnImieUzytkownikaST = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnNazwiskoUzytkownikaST = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnCharakterystykaST = new DevExpress.XtraGrid.Columns.GridColumn();
            btnProtokol = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnProtokolBufor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXSrodkiTrwale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewElementyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSrodkiTrwale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokolBufor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWyswietl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpis)).BeginInit();
            this.pnlOpis.SuspendLayout();
            this.SuspendLayout();
            // 
            // cardViewKodyST
            // 
            cardViewKodyST.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Control;
            cardViewKodyST.Appearance.EmptySpace.Options.UseBackColor = true;
            cardViewKodyST.CardCaptionFormat = "{1}";
            cardViewKodyST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnKSymbol,
            gridColumnKNumer});
            cardViewKodyST.GridControl = this.dbgXSrodkiTrwale;
            cardViewKodyST.MaximumCardRows = 1;
            cardViewKodyST.Name = "cardViewKodyST";
            cardViewKodyST.OptionsBehavior.Editable = false;
            cardViewKodyST.OptionsBehavior.ReadOnly = true;
            cardViewKodyST.OptionsView.ShowQuickCustomizeButton = false;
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
            // dbgXSrodkiTrwale
            // 
            this.dbgXSrodkiTrwale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dbgXSrodkiTrwale.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            gridLevelNodeKody.LevelTemplate = cardViewKodyST;
            gridLevelNodeKody.RelationName = "Kody";
            gridLevelNodeElementyST.LevelTemplate = gridViewElementyST;
            gridLevelNodeKodyElementuST.LevelTemplate = cardViewKodyElementuST;
            gridLevelNodeKodyElementuST.RelationName = "Kody";
            gridLevelNodeElementyST.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNodeKodyElementuST});
            gridLevelNodeElementyST.RelationName = "ElementyST";
            this.dbgXSrodkiTrwale.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNodeKody,
            gridLevelNodeElementyST});
            this.dbgXSrodkiTrwale.Location = new System.Drawing.Point(0, 22);
            this.dbgXSrodkiTrwale.MainView = this.gridViewSrodkiTrwale;
            this.dbgXSrodkiTrwale.Name = "dbgXSrodkiTrwale";
            this.dbgXSrodkiTrwale.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            btnProtokol,
            btnProtokolBufor});
            this.dbgXSrodkiTrwale.Size = new System.Drawing.Size(600, 278);
            this.dbgXSrodkiTrwale.TabIndex = 1;
            this.dbgXSrodkiTrwale.UseEmbeddedNavigator = true;
            this.dbgXSrodkiTrwale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewElementyST,
            cardViewKodyElementuST,
            cardViewKodyST,
            this.gridViewSrodkiTrwale});
            // 
            // gridViewElementyST
            // 
            gridViewElementyST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnZtLp,
            gridColumnZtSymbol,
            gridColumnZtNazwa,
            gridColumnZtLokalizacja,
            gridColumnZtImieUzytkownikaElementuST,
            gridColumnZtNazwiskoUzytkownikaElementuST,
            gridColumnZtCharakterystyka,
            gridColumnZtNumerProtokolu});
            gridViewElementyST.GridControl = this.dbgXSrodkiTrwale;
            gridViewElementyST.Name = "gridViewElementyST";
            gridViewElementyST.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewElementyST.OptionsBehavior.Editable = false;
            gridViewElementyST.OptionsBehavior.ReadOnly = true;
            gridViewElementyST.OptionsCustomization.AllowFilter = false;
            gridViewElementyST.OptionsCustomization.AllowGroup = false;
            gridViewElementyST.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            gridViewElementyST.OptionsDetail.AllowZoomDetail = false;
            gridViewElementyST.OptionsDetail.ShowDetailTabs = false;
            gridViewElementyST.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            gridViewElementyST.OptionsMenu.ShowAutoFilterRowItem = false;
            gridViewElementyST.OptionsNavigation.AutoMoveRowFocus = false;
            gridViewElementyST.OptionsNavigation.UseTabKey = false;
            gridViewElementyST.OptionsSelection.MultiSelect = true;
            gridViewElementyST.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewElementyST.OptionsSelection.UseIndicatorForSelection = false;
            gridViewElementyST.OptionsView.ColumnAutoWidth = false;
            gridViewElementyST.OptionsView.ShowGroupPanel = false;
            gridViewElementyST.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewElementyST_CustomDrawCell);
            gridViewElementyST.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewElementyST_RowCellStyle);
            gridViewElementyST.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewElementyST_MasterRowExpanded);
            gridViewElementyST.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewElementyST_SelectionChanged);
            gridViewElementyST.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewElementyST_CustomColumnDisplayText);
            // 
            // gridColumnZtLp
            // 
            gridColumnZtLp.AppearanceCell.Options.UseTextOptions = true;
            gridColumnZtLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnZtLp.Caption = "Lp.";
            gridColumnZtLp.Name = "gridColumnZtLp";
            gridColumnZtLp.Visible = true;
            gridColumnZtLp.VisibleIndex = 1;
            gridColumnZtLp.Width = 40;
            // 
            // gridColumnZtSymbol
            // 
            gridColumnZtSymbol.Caption = "Symbol";
            gridColumnZtSymbol.FieldName = "Symbol";
            gridColumnZtSymbol.Name = "gridColumnZtSymbol";
            gridColumnZtSymbol.Visible = true;
            gridColumnZtSymbol.VisibleIndex = 2;
            gridColumnZtSymbol.Width = 100;
            // 
            // gridColumnZtNazwa
            // 
            gridColumnZtNazwa.Caption = "Element ST";
            gridColumnZtNazwa.FieldName = "Nazwa";
            gridColumnZtNazwa.Name = "gridColumnZtNazwa";
            gridColumnZtNazwa.Visible = true;
            gridColumnZtNazwa.VisibleIndex = 3;
            gridColumnZtNazwa.Width = 250;
            // 
            // gridColumnZtLokalizacja
            // 
            gridColumnZtLokalizacja.Caption = "Lokalizacja";
            gridColumnZtLokalizacja.FieldName = "LokalizacjaPelna";
            gridColumnZtLokalizacja.Name = "gridColumnZtLokalizacja";
            gridColumnZtLokalizacja.Visible = true;
            gridColumnZtLokalizacja.VisibleIndex = 4;
            gridColumnZtLokalizacja.Width = 400;
            // 
            // gridColumnZtImieUzytkownikaElementuST
            // 
            gridColumnZtImieUzytkownikaElementuST.Caption = "Imię użytkownika";
            gridColumnZtImieUzytkownikaElementuST.FieldName = "ImieUzytkownikaST";
            gridColumnZtImieUzytkownikaElementuST.Name = "gridColumnZtImieUzytkownikaElementuST";
            gridColumnZtImieUzytkownikaElementuST.Visible = true;
            gridColumnZtImieUzytkownikaElementuST.VisibleIndex = 5;
            gridColumnZtImieUzytkownikaElementuST.Width = 90;
            // 
            // gridColumnZtNazwiskoUzytkownikaElementuST
            // 
            gridColumnZtNazwiskoUzytkownikaElementuST.Caption = "Nazwisko użytkownika";
            gridColumnZtNazwiskoUzytkownikaElementuST.FieldName = "NazwiskoUzytkownikaST";
            gridColumnZtNazwiskoUzytkownikaElementuST.Name = "gridColumnZtNazwiskoUzytkownikaElementuST";
            gridColumnZtNazwiskoUzytkownikaElementuST.Visible = true;
            gridColumnZtNazwiskoUzytkownikaElementuST.VisibleIndex = 6;
            gridColumnZtNazwiskoUzytkownikaElementuST.Width = 120;
            // 
            // gridColumnZtCharakterystyka
            // 
            gridColumnZtCharakterystyka.Caption = "Charakterystyka";
            gridColumnZtCharakterystyka.FieldName = "Charakterystyka";
            gridColumnZtCharakterystyka.Name = "gridColumnZtCharakterystyka";
            gridColumnZtCharakterystyka.Visible = true;
            gridColumnZtCharakterystyka.VisibleIndex = 7;
            gridColumnZtCharakterystyka.Width = 400;
            // 
            // gridColumnZtNumerProtokolu
            // 
            gridColumnZtNumerProtokolu.Caption = "Ostatni protokół";
            gridColumnZtNumerProtokolu.FieldName = "NumerProtokolu";
            gridColumnZtNumerProtokolu.Name = "gridColumnZtNumerProtokolu";
            gridColumnZtNumerProtokolu.Visible = true;
            gridColumnZtNumerProtokolu.VisibleIndex = 8;
            gridColumnZtNumerProtokolu.Width = 150;
            // 
            // cardViewKodyElementuST
            // 
            cardViewKodyElementuST.Appearance.EmptySpace.BackColor = System.Drawing.SystemColors.Control;
            cardViewKodyElementuST.Appearance.EmptySpace.Options.UseBackColor = true;
            cardViewKodyElementuST.CardCaptionFormat = "{1}";
            cardViewKodyElementuST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnZtKSymbol,
            gridColumnZtKNumer});
            cardViewKodyElementuST.GridControl = this.dbgXSrodkiTrwale;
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
            // gridColumnZtKNumer
            // 
            gridColumnZtKNumer.Caption = "Numer";
            gridColumnZtKNumer.FieldName = "Numer";
            gridColumnZtKNumer.Name = "gridColumnZtKNumer";
            gridColumnZtKNumer.Visible = true;
            gridColumnZtKNumer.VisibleIndex = 0;
            // 
            // gridViewSrodkiTrwale
            // 
            this.gridViewSrodkiTrwale.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.gridViewSrodkiTrwale.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSrodkiTrwale.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.gridViewSrodkiTrwale.Appearance.Row.Options.UseBackColor = true;
            this.gridViewSrodkiTrwale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnNumerInwentarzowy,
            gridColumnSymbol,
            gridColumnNazwa,
            gridColumnLokalizacja,
            gridColumnImieUzytkownikaST,
            gridColumnNazwiskoUzytkownikaST,
            gridColumnCharakterystykaST});
            this.gridViewSrodkiTrwale.GridControl = this.dbgXSrodkiTrwale;
            this.gridViewSrodkiTrwale.Name = "gridViewSrodkiTrwale";
            this.gridViewSrodkiTrwale.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewSrodkiTrwale.OptionsBehavior.Editable = false;
            this.gridViewSrodkiTrwale.OptionsBehavior.ReadOnly = true;
            this.gridViewSrodkiTrwale.OptionsCustomization.AllowFilter = false;
            this.gridViewSrodkiTrwale.OptionsCustomization.AllowGroup = false;
            this.gridViewSrodkiTrwale.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSrodkiTrwale.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewSrodkiTrwale.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSrodkiTrwale.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewSrodkiTrwale.OptionsNavigation.UseTabKey = false;
            this.gridViewSrodkiTrwale.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSrodkiTrwale.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewSrodkiTrwale.OptionsView.ColumnAutoWidth = false;
            this.gridViewSrodkiTrwale.OptionsView.ShowGroupPanel = false;
            this.gridViewSrodkiTrwale.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSrodkiTrwale_RowCellStyle);
            this.gridViewSrodkiTrwale.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewSrodkiTrwale_MasterRowExpanded);
            this.gridViewSrodkiTrwale.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSrodkiTrwale_CustomColumnDisplayText);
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
            // gridColumnNumerInwentarzowy
            // 
            gridColumnNumerInwentarzowy.Caption = "Numer inwentarzowy";
            gridColumnNumerInwentarzowy.FieldName = "NumerInwentarzowy";
            gridColumnNumerInwentarzowy.Name = "gridColumnNumerInwentarzowy";
            gridColumnNumerInwentarzowy.Visible = true;
            gridColumnNumerInwentarzowy.VisibleIndex = 1;
            gridColumnNumerInwentarzowy.Width = 120;
            // 
            // gridColumnSymbol
            // 
            gridColumnSymbol.Caption = "Symbol";
            gridColumnSymbol.FieldName = "Symbol";
            gridColumnSymbol.Name = "gridColumnSymbol";
            gridColumnSymbol.Visible = true;
            gridColumnSymbol.VisibleIndex = 2;
            gridColumnSymbol.Width = 100;
            // 
            // gridColumnNazwa
            // 
            gridColumnNazwa.Caption = "Środek trwały";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Name = "gridColumnNazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 3;
            gridColumnNazwa.Width = 250;
            // 
            // gridColumnLokalizacja
            // 
            gridColumnLokalizacja.Caption = "Lokalizacja";
            gridColumnLokalizacja.FieldName = "LokalizacjaPelna";
            gridColumnLokalizacja.Name = "gridColumnLokalizacja";
            gridColumnLokalizacja.Visible = true;
            gridColumnLokalizacja.VisibleIndex = 4;
            gridColumnLokalizacja.Width = 400;
            // 
            // gridColumnImieUzytkownikaST
            // 
            gridColumnImieUzytkownikaST.Caption = "Imię użytkownika";
            gridColumnImieUzytkownikaST.FieldName = "ImieUzytkownikaST";
            gridColumnImieUzytkownikaST.Name = "gridColumnImieUzytkownikaST";
            gridColumnImieUzytkownikaST.Visible = true;
            gridColumnImieUzytkownikaST.VisibleIndex = 5;
            gridColumnImieUzytkownikaST.Width = 90;
            // 
            // gridColumnNazwiskoUzytkownikaST
            // 
            gridColumnNazwiskoUzytkownikaST.Caption = "Nazwisko użytkownika";
            gridColumnNazwiskoUzytkownikaST.FieldName = "NazwiskoUzytkownikaST";
            gridColumnNazwiskoUzytkownikaST.Name = "gridColumnNazwiskoUzytkownikaST";
            gridColumnNazwiskoUzytkownikaST.Visible = true;
            gridColumnNazwiskoUzytkownikaST.VisibleIndex = 6;
            gridColumnNazwiskoUzytkownikaST.Width = 120;
            // 
            // gridColumnCharakterystykaST
            // 
            gridColumnCharakterystykaST.Caption = "Charakterystyka";
            gridColumnCharakterystykaST.FieldName = "CharakterystykaST";
            gridColumnCharakterystykaST.Name = "gridColumnCharakterystykaST";
            gridColumnCharakterystykaST.Visible = true;
            gridColumnCharakterystykaST.VisibleIndex = 7;
            gridColumnCharakterystykaST.Width = 400;
            // 
            // btnProtokol
            // 
            btnProtokol.AutoHeight = false;
            btnProtokol.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            btnProtokol.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnProtokol.Name = "btnProtokol";
            // 
            // btnProtokolBufor
            // 
            btnProtokolBufor.AutoHeight = false;
            btnProtokolBufor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            btnProtokolBufor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnProtokolBufor.Name = "btnProtokolBufor";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "wykrzyknik.bmp");
            // 
            // cbxWyswietl
            // 
            this.cbxWyswietl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxWyswietl.EditValue = true;
            this.cbxWyswietl.Location = new System.Drawing.Point(17, 2);
            this.cbxWyswietl.Margin = new System.Windows.Forms.Padding(0);
            this.cbxWyswietl.Name = "cbxWyswietl";
            this.cbxWyswietl.Properties.AutoWidth = true;
            this.cbxWyswietl.Properties.Caption = "Środki trwałe oraz elementy ST";
            this.cbxWyswietl.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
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
            // UC_StanKartotekiSrodkowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbgXSrodkiTrwale);
            this.Controls.Add(this.pnlOpis);
            this.Name = "UC_StanKartotekiSrodkowLista";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXSrodkiTrwale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewElementyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cardViewKodyElementuST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSrodkiTrwale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnProtokolBufor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWyswietl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpis)).EndInit();
            this.pnlOpis.ResumeLayout(false);
            this.pnlOpis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dbgXSrodkiTrwale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSrodkiTrwale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        private System.Windows.Forms.ImageList imgList;
        internal DevExpress.XtraEditors.CheckEdit cbxWyswietl;
        internal DevExpress.XtraEditors.PanelControl pnlOpis;
    }
}
