namespace ixroRa.WinApplication
{
    public class UC_SrodkiTrwaleLista : Framework.UC_ListView
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_SrodkiTrwaleLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Używane dowiązania do właściwości formularza.
        /// </summary>
        public override void InitializeBindings()
        {
            var context = base.InitializeBindings<ViewModels.SrodkiTrwaleListaViewModel, Common.FENTALIN.SrodekTrwaly>(gvDane);
            context.SetObjectDataSourceBinding(bsFiltr, vm => vm.Filtr);
            context.SetBinding(cmbRodzajDokNabycia, cmb => cmb.DataSource, vm => vm.RodzajeDokumentowNabycia);
            context.SetBinding(cmbPrzyczynaLikwidacji, cmb => cmb.DataSource, vm => vm.PrzyczynyLikwidacji);

            context.SetBinding(cmbRodzajKartoteki.Properties, p => p.DataSource, vm => vm.RodzajKartotekiSlownik);
            context.SetBinding(cmbRodzajKartoteki, cmb => cmb.EditValue, vm => vm.RodzajKartoteki);
            context.SetBinding(gridColumnWybranyKod, col => col.Caption, vm => vm.WybranyKodOpis);
            context.SetBinding(cbxFiltrujPrzedzialCzasu, cbx => cbx.EditValue, vm => vm.FiltrujPrzedzialCzasu);
            context.SetBinding(ucPrzedzialCzasu, uc => uc.Enabled, vm => vm.FiltrujPrzedzialCzasu);

            context.BindCommand(btnWyswietl, vm => vm.WyswietlSrodkiTrwale());
        }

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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucWyroznikLokalSTElemST = new UC_WyroznikSTElemST();
            this.ucOrganizacjeWybor = new OrganizacjeWyborView();
            this.cbxLokPodrzedne = new DevExpress.XtraEditors.CheckEdit();
            this.bsFiltr = new System.Windows.Forms.BindingSource(this.components);
            this.ucWyroznikUzytkSTElemST = new UC_WyroznikSTElemST();
            this.ucUzytkownicySTWybor = new UzytkownicySTWyborView();
            this.gcDane = new DevExpress.XtraGrid.GridControl();
            this.gvDane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNumerInwentarzowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWybranyKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCharakterystyka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokalizacjaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImieNazwiskoUzytkownikaST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataPrzyjeciaNaStan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataNabycia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRodzajDokNabycia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbRodzajDokNabycia = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDataLikwidacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzyczynaLikwidacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPrzyczynaLikwidacji = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
            this.gbxKod = new DevExpress.XtraEditors.GroupControl();
            this.cbxFiltrujKody = new DevExpress.XtraEditors.CheckEdit();
            this.edbNumerKodu = new DevExpress.XtraEditors.TextEdit();
            this.ucSKodowFiltr = new UC_SKodowFiltr();
            this.gbxGrupaSr = new DevExpress.XtraEditors.GroupControl();
            this.ucGrupySrodkowWybor = new UC_GrupySrodkowWybor();
            this.cbxZlikwidowane = new DevExpress.XtraEditors.CheckEdit();
            this.gbxPrzedzialCzasu = new DevExpress.XtraEditors.GroupControl();
            this.cbxFiltrujPrzedzialCzasu = new DevExpress.XtraEditors.CheckEdit();
            this.ucPrzedzialCzasu = new UC_PrzedzialCzasu();
            this.rgrInwest = new DevExpress.XtraEditors.RadioGroup();
            this.cmbRodzajKartoteki = new DevExpress.XtraEditors.LookUpEdit();
            this.ucTypyWlasnosciFiltr = new UC_TypyWlasnosciFiltr();
            this.labRodzajKartoteki = new DevExpress.XtraEditors.LabelControl();
            this.labTypWlasnosci = new DevExpress.XtraEditors.LabelControl();
            this.labNazwa = new DevExpress.XtraEditors.LabelControl();
            this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labNumerInwentarzowy = new DevExpress.XtraEditors.LabelControl();
            this.edbNumerInwentarzowy = new DevExpress.XtraEditors.TextEdit();
            this.labCharakterystyka = new DevExpress.XtraEditors.LabelControl();
            this.edbCharakterystyka = new DevExpress.XtraEditors.TextEdit();
            this.rgrKsiegDodatkowe = new DevExpress.XtraEditors.RadioGroup();
            DevExpress.XtraEditors.GroupControl gbxLokalizacja;
            DevExpress.XtraEditors.GroupControl gbxUzytkownik;
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            gbxLokalizacja = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(gbxLokalizacja)).BeginInit();
            gbxLokalizacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLokPodrzedne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltr)).BeginInit();
            gbxUzytkownik = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(gbxUzytkownik)).BeginInit();
            gbxUzytkownik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajDokNabycia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrzyczynaLikwidacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxKod)).BeginInit();
            this.gbxKod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFiltrujKody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGrupaSr)).BeginInit();
            this.gbxGrupaSr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxZlikwidowane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).BeginInit();
            this.gbxPrzedzialCzasu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFiltrujPrzedzialCzasu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrInwest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajKartoteki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerInwentarzowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrKsiegDodatkowe.Properties)).BeginInit();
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
            this.pnlBtns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlBtns.Location = new System.Drawing.Point(1307, 170);
            this.pnlBtns.Size = new System.Drawing.Size(95, 262);
            this.pnlBtns.TabIndex = 1;
            // 
            // btnWybierz
            // 
            this.btnWybierz.Location = new System.Drawing.Point(8, 237);
            // 
            // gbxLokalizacja
            // 
            gbxLokalizacja.Controls.Add(this.ucWyroznikLokalSTElemST);
            gbxLokalizacja.Controls.Add(this.ucOrganizacjeWybor);
            gbxLokalizacja.Controls.Add(this.cbxLokPodrzedne);
            gbxLokalizacja.Location = new System.Drawing.Point(8, 89);
            gbxLokalizacja.Name = "gbxLokalizacja";
            gbxLokalizacja.Size = new System.Drawing.Size(300, 75);
            gbxLokalizacja.TabIndex = 3;
            gbxLokalizacja.Text = "Lokalizacja:";
            // 
            // ucWyroznikLokalSTElemST
            // 
            this.ucWyroznikLokalSTElemST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucWyroznikLokalSTElemST.Location = new System.Drawing.Point(108, 46);
            this.ucWyroznikLokalSTElemST.Name = "ucWyroznikLokalSTElemST";
            this.ucWyroznikLokalSTElemST.Size = new System.Drawing.Size(190, 22);
            this.ucWyroznikLokalSTElemST.TabIndex = 2;
            // 
            // ucOrganizacjeWybor
            // 
            this.ucOrganizacjeWybor.AllowDelete = true;
            this.ucOrganizacjeWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.ucOrganizacjeWybor.Location = new System.Drawing.Point(5, 23);
            this.ucOrganizacjeWybor.Name = "ucOrganizacjeWybor";
            this.ucOrganizacjeWybor.Size = new System.Drawing.Size(290, 20);
            this.ucOrganizacjeWybor.TabIndex = 0;
            // 
            // cbxLokPodrzedne
            // 
            this.cbxLokPodrzedne.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "LokPodrzedne", true));
            this.cbxLokPodrzedne.Location = new System.Drawing.Point(5, 46);
            this.cbxLokPodrzedne.Name = "cbxLokPodrzedne";
            this.cbxLokPodrzedne.Properties.Caption = "podrzędne";
            this.cbxLokPodrzedne.Size = new System.Drawing.Size(75, 19);
            this.cbxLokPodrzedne.TabIndex = 1;
            // 
            // bsFiltr
            // 
            this.bsFiltr.DataSource = typeof(Common.Models.SrodkiTrwalePrzegladFiltr);
            // 
            // gbxUzytkownik
            // 
            gbxUzytkownik.Controls.Add(this.ucWyroznikUzytkSTElemST);
            gbxUzytkownik.Controls.Add(this.ucUzytkownicySTWybor);
            gbxUzytkownik.Location = new System.Drawing.Point(314, 89);
            gbxUzytkownik.Name = "gbxUzytkownik";
            gbxUzytkownik.Size = new System.Drawing.Size(300, 75);
            gbxUzytkownik.TabIndex = 5;
            gbxUzytkownik.Text = "Użytkownik:";
            // 
            // ucWyroznikUzytkSTElemST
            // 
            this.ucWyroznikUzytkSTElemST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucWyroznikUzytkSTElemST.Location = new System.Drawing.Point(108, 46);
            this.ucWyroznikUzytkSTElemST.Name = "ucWyroznikUzytkSTElemST";
            this.ucWyroznikUzytkSTElemST.Size = new System.Drawing.Size(190, 22);
            this.ucWyroznikUzytkSTElemST.TabIndex = 1;
            // 
            // ucUzytkownicySTWybor
            // 
            this.ucUzytkownicySTWybor.AllowDelete = true;
            this.ucUzytkownicySTWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.ucUzytkownicySTWybor.Location = new System.Drawing.Point(5, 23);
            this.ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
            this.ucUzytkownicySTWybor.Size = new System.Drawing.Size(290, 20);
            this.ucUzytkownicySTWybor.TabIndex = 0;
            // 
            // gcDane
            // 
            this.gcDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gcDane.EmbeddedNavigator
            // 
            this.gcDane.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcDane.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcDane.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcDane.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcDane.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcDane.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcDane.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcDane.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcDane.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcDane.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcDane.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gcDane.Location = new System.Drawing.Point(8, 170);
            this.gcDane.MainView = this.gvDane;
            this.gcDane.Name = "gcDane";
            this.gcDane.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbRodzajDokNabycia,
            this.cmbPrzyczynaLikwidacji});
            this.gcDane.Size = new System.Drawing.Size(1299, 262);
            this.gcDane.TabIndex = 0;
            this.gcDane.UseEmbeddedNavigator = true;
            this.gcDane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDane});
            // 
            // gvDane
            // 
            this.gvDane.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvDane.Appearance.Empty.Options.UseBackColor = true;
            this.gvDane.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gvDane.Appearance.Row.Options.UseBackColor = true;
            this.gvDane.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumerInwentarzowy,
            this.gridColumnWybranyKod,
            this.gridColumnNazwa,
            this.gridColumnCharakterystyka,
            this.gridColumnLokalizacjaPelna,
            this.gridColumnImieNazwiskoUzytkownikaST,
            this.gridColumnDataPrzyjeciaNaStan,
            this.gridColumnDataNabycia,
            this.gridColumnRodzajDokNabycia,
            this.gridColumnDataLikwidacji,
            this.gridColumnPrzyczynaLikwidacji});
            this.gvDane.GridControl = this.gcDane;
            this.gvDane.Name = "gvDane";
            this.gvDane.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvDane.OptionsBehavior.Editable = false;
            this.gvDane.OptionsBehavior.ReadOnly = true;
            this.gvDane.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gvDane.OptionsDetail.AllowZoomDetail = false;
            this.gvDane.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gvDane.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvDane.OptionsNavigation.UseTabKey = false;
            this.gvDane.OptionsView.ColumnAutoWidth = false;
            this.gvDane.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNumerInwentarzowy
            // 
            this.gridColumnNumerInwentarzowy.Caption = "Numer inwentarzowy";
            this.gridColumnNumerInwentarzowy.FieldName = "NumerInwentarzowy";
            this.gridColumnNumerInwentarzowy.Name = "gridColumnNumerInwentarzowy";
            this.gridColumnNumerInwentarzowy.Visible = true;
            this.gridColumnNumerInwentarzowy.VisibleIndex = 0;
            this.gridColumnNumerInwentarzowy.Width = 120;
            // 
            // gridColumnWybranyKod
            // 
            this.gridColumnWybranyKod.Caption = "< Nie wybrano kodu >";
            this.gridColumnWybranyKod.FieldName = "WybranyKod";
            this.gridColumnWybranyKod.Name = "gridColumnWybranyKod";
            this.gridColumnWybranyKod.Visible = true;
            this.gridColumnWybranyKod.VisibleIndex = 1;
            this.gridColumnWybranyKod.Width = 120;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 2;
            this.gridColumnNazwa.Width = 200;
            // 
            // gridColumnCharakterystyka
            // 
            this.gridColumnCharakterystyka.Caption = "Charakterystyka";
            this.gridColumnCharakterystyka.FieldName = "Charakterystyka";
            this.gridColumnCharakterystyka.Name = "gridColumnCharakterystyka";
            this.gridColumnCharakterystyka.Visible = true;
            this.gridColumnCharakterystyka.VisibleIndex = 3;
            this.gridColumnCharakterystyka.Width = 300;
            // 
            // gridColumnLokalizacjaPelna
            // 
            this.gridColumnLokalizacjaPelna.Caption = "Lokalizacja";
            this.gridColumnLokalizacjaPelna.FieldName = "LokalizacjaPelna";
            this.gridColumnLokalizacjaPelna.Name = "gridColumnLokalizacjaPelna";
            this.gridColumnLokalizacjaPelna.Visible = true;
            this.gridColumnLokalizacjaPelna.VisibleIndex = 4;
            this.gridColumnLokalizacjaPelna.Width = 300;
            // 
            // gridColumnImieNazwiskoUzytkownikaST
            // 
            this.gridColumnImieNazwiskoUzytkownikaST.Caption = "Użytkownik";
            this.gridColumnImieNazwiskoUzytkownikaST.FieldName = "ImieNazwiskoUzytkownikaST";
            this.gridColumnImieNazwiskoUzytkownikaST.Name = "gridColumnImieNazwiskoUzytkownikaST";
            this.gridColumnImieNazwiskoUzytkownikaST.Visible = true;
            this.gridColumnImieNazwiskoUzytkownikaST.VisibleIndex = 5;
            this.gridColumnImieNazwiskoUzytkownikaST.Width = 150;
            // 
            // gridColumnDataPrzyjeciaNaStan
            // 
            this.gridColumnDataPrzyjeciaNaStan.Caption = "Data przyjęcia na stan";
            this.gridColumnDataPrzyjeciaNaStan.FieldName = "DataPrzyjeciaNaStan";
            this.gridColumnDataPrzyjeciaNaStan.Name = "gridColumnDataPrzyjeciaNaStan";
            this.gridColumnDataPrzyjeciaNaStan.Visible = true;
            this.gridColumnDataPrzyjeciaNaStan.VisibleIndex = 6;
            this.gridColumnDataPrzyjeciaNaStan.Width = 120;
            // 
            // gridColumnDataNabycia
            // 
            this.gridColumnDataNabycia.Caption = "Data nabycia";
            this.gridColumnDataNabycia.FieldName = "DataNabycia";
            this.gridColumnDataNabycia.Name = "gridColumnDataNabycia";
            this.gridColumnDataNabycia.Visible = true;
            this.gridColumnDataNabycia.VisibleIndex = 7;
            this.gridColumnDataNabycia.Width = 120;
            // 
            // gridColumnRodzajDokNabycia
            // 
            this.gridColumnRodzajDokNabycia.Caption = "Rodzaj dok. nabycia";
            this.gridColumnRodzajDokNabycia.ColumnEdit = this.cmbRodzajDokNabycia;
            this.gridColumnRodzajDokNabycia.FieldName = "RodzajDokNabycia";
            this.gridColumnRodzajDokNabycia.Name = "gridColumnRodzajDokNabycia";
            this.gridColumnRodzajDokNabycia.Visible = true;
            this.gridColumnRodzajDokNabycia.VisibleIndex = 8;
            this.gridColumnRodzajDokNabycia.Width = 120;
            // 
            // cmbRodzajDokNabycia
            // 
            this.cmbRodzajDokNabycia.AutoHeight = false;
            this.cmbRodzajDokNabycia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajDokNabycia.DisplayMember = "Value";
            this.cmbRodzajDokNabycia.Name = "cmbRodzajDokNabycia";
            this.cmbRodzajDokNabycia.NullText = "";
            this.cmbRodzajDokNabycia.ValueMember = "Key";
            // 
            // gridColumnDataLikwidacji
            // 
            this.gridColumnDataLikwidacji.Caption = "Data likwidacji";
            this.gridColumnDataLikwidacji.FieldName = "DataLikwidacji";
            this.gridColumnDataLikwidacji.Name = "gridColumnDataLikwidacji";
            this.gridColumnDataLikwidacji.Visible = true;
            this.gridColumnDataLikwidacji.VisibleIndex = 9;
            this.gridColumnDataLikwidacji.Width = 120;
            // 
            // gridColumnPrzyczynaLikwidacji
            // 
            this.gridColumnPrzyczynaLikwidacji.Caption = "Przyczyna likwidacji";
            this.gridColumnPrzyczynaLikwidacji.ColumnEdit = this.cmbPrzyczynaLikwidacji;
            this.gridColumnPrzyczynaLikwidacji.FieldName = "PrzyczynaLikwidacji";
            this.gridColumnPrzyczynaLikwidacji.Name = "gridColumnPrzyczynaLikwidacji";
            this.gridColumnPrzyczynaLikwidacji.Visible = true;
            this.gridColumnPrzyczynaLikwidacji.VisibleIndex = 10;
            this.gridColumnPrzyczynaLikwidacji.Width = 120;
            // 
            // cmbPrzyczynaLikwidacji
            // 
            this.cmbPrzyczynaLikwidacji.AutoHeight = false;
            this.cmbPrzyczynaLikwidacji.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrzyczynaLikwidacji.DisplayMember = "Value";
            this.cmbPrzyczynaLikwidacji.Name = "cmbPrzyczynaLikwidacji";
            this.cmbPrzyczynaLikwidacji.NullText = "";
            this.cmbPrzyczynaLikwidacji.ValueMember = "Key";
            // 
            // btnWyswietl
            // 
            this.btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
            this.btnWyswietl.Location = new System.Drawing.Point(1315, 139);
            this.btnWyswietl.Name = "btnWyswietl";
            this.btnWyswietl.Size = new System.Drawing.Size(87, 25);
            this.btnWyswietl.TabIndex = 20;
            this.btnWyswietl.Text = "Wyświetl";
            // 
            // gbxKod
            // 
            this.gbxKod.Controls.Add(this.cbxFiltrujKody);
            this.gbxKod.Controls.Add(this.edbNumerKodu);
            this.gbxKod.Controls.Add(this.ucSKodowFiltr);
            this.gbxKod.Location = new System.Drawing.Point(8, 8);
            this.gbxKod.Name = "gbxKod";
            this.gbxKod.Size = new System.Drawing.Size(300, 75);
            this.gbxKod.TabIndex = 2;
            this.gbxKod.Text = "Kod:";
            // 
            // cbxFiltrujKody
            // 
            this.cbxFiltrujKody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFiltrujKody.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "FiltrujKody", true));
            this.cbxFiltrujKody.Location = new System.Drawing.Point(241, 49);
            this.cbxFiltrujKody.Name = "cbxFiltrujKody";
            this.cbxFiltrujKody.Properties.Caption = "filtruj";
            this.cbxFiltrujKody.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.cbxFiltrujKody.Properties.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.cbxFiltrujKody.Size = new System.Drawing.Size(52, 22);
            this.cbxFiltrujKody.TabIndex = 2;
            // 
            // edbNumerKodu
            // 
            this.edbNumerKodu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "NumerKodu", true));
            this.edbNumerKodu.Location = new System.Drawing.Point(193, 23);
            this.edbNumerKodu.Name = "edbNumerKodu";
            this.edbNumerKodu.Properties.MaxLength = 40;
            this.edbNumerKodu.Size = new System.Drawing.Size(100, 20);
            this.edbNumerKodu.TabIndex = 1;
            // 
            // ucSKodowFiltr
            // 
            this.ucSKodowFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.ucSKodowFiltr.Location = new System.Drawing.Point(5, 23);
            this.ucSKodowFiltr.Name = "ucSKodowFiltr";
            this.ucSKodowFiltr.Size = new System.Drawing.Size(182, 50);
            this.ucSKodowFiltr.TabIndex = 0;
            // 
            // gbxGrupaSr
            // 
            this.gbxGrupaSr.Controls.Add(this.ucGrupySrodkowWybor);
            this.gbxGrupaSr.Location = new System.Drawing.Point(314, 8);
            this.gbxGrupaSr.Name = "gbxGrupaSr";
            this.gbxGrupaSr.Size = new System.Drawing.Size(300, 75);
            this.gbxGrupaSr.TabIndex = 4;
            this.gbxGrupaSr.Text = "Grupa środków:";
            // 
            // ucGrupySrodkowWybor
            // 
            this.ucGrupySrodkowWybor.AllowDelete = true;
            this.ucGrupySrodkowWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrupySrodkowWybor.Location = new System.Drawing.Point(5, 23);
            this.ucGrupySrodkowWybor.Name = "ucGrupySrodkowWybor";
            this.ucGrupySrodkowWybor.Size = new System.Drawing.Size(290, 20);
            this.ucGrupySrodkowWybor.TabIndex = 0;
            // 
            // cbxZlikwidowane
            // 
            this.cbxZlikwidowane.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "Zlikwidowane", true));
            this.cbxZlikwidowane.Location = new System.Drawing.Point(1140, 139);
            this.cbxZlikwidowane.Name = "cbxZlikwidowane";
            this.cbxZlikwidowane.Properties.Caption = "Zlikwidowane";
            this.cbxZlikwidowane.Size = new System.Drawing.Size(87, 19);
            this.cbxZlikwidowane.TabIndex = 19;
            // 
            // gbxPrzedzialCzasu
            // 
            this.gbxPrzedzialCzasu.Controls.Add(this.cbxFiltrujPrzedzialCzasu);
            this.gbxPrzedzialCzasu.Controls.Add(this.ucPrzedzialCzasu);
            this.gbxPrzedzialCzasu.Location = new System.Drawing.Point(620, 8);
            this.gbxPrzedzialCzasu.Name = "gbxPrzedzialCzasu";
            this.gbxPrzedzialCzasu.Size = new System.Drawing.Size(300, 156);
            this.gbxPrzedzialCzasu.TabIndex = 6;
            this.gbxPrzedzialCzasu.Text = "Data przyjęcia na stan:";
            // 
            // cbxFiltrujPrzedzialCzasu
            // 
            this.cbxFiltrujPrzedzialCzasu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFiltrujPrzedzialCzasu.Location = new System.Drawing.Point(243, 23);
            this.cbxFiltrujPrzedzialCzasu.Name = "cbxFiltrujPrzedzialCzasu";
            this.cbxFiltrujPrzedzialCzasu.Properties.Caption = "filtruj";
            this.cbxFiltrujPrzedzialCzasu.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.cbxFiltrujPrzedzialCzasu.Properties.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.cbxFiltrujPrzedzialCzasu.Size = new System.Drawing.Size(52, 22);
            this.cbxFiltrujPrzedzialCzasu.TabIndex = 0;
            // 
            // ucPrzedzialCzasu
            // 
            this.ucPrzedzialCzasu.Location = new System.Drawing.Point(5, 36);
            this.ucPrzedzialCzasu.Name = "ucPrzedzialCzasu";
            this.ucPrzedzialCzasu.Size = new System.Drawing.Size(290, 115);
            this.ucPrzedzialCzasu.TabIndex = 1;
            // 
            // rgrInwest
            // 
            this.rgrInwest.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "Inwestycje", true));
            this.rgrInwest.EditValue = "";
            this.rgrInwest.Location = new System.Drawing.Point(926, 8);
            this.rgrInwest.Name = "rgrInwest";
            this.rgrInwest.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrInwest.Properties.Appearance.Options.UseBackColor = true;
            this.rgrInwest.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "wszyskie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "z inwestycji"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "bez inwestycji")});
            this.rgrInwest.Size = new System.Drawing.Size(115, 75);
            this.rgrInwest.TabIndex = 7;
            // 
            // cmbRodzajKartoteki
            // 
            this.cmbRodzajKartoteki.Location = new System.Drawing.Point(1140, 8);
            this.cmbRodzajKartoteki.Name = "cmbRodzajKartoteki";
            this.cmbRodzajKartoteki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRodzajKartoteki.Properties.DropDownRows = 5;
            this.cmbRodzajKartoteki.Properties.NullText = "";
            this.cmbRodzajKartoteki.Size = new System.Drawing.Size(150, 20);
            this.cmbRodzajKartoteki.TabIndex = 10;
            // 
            // ucTypyWlasnosciFiltr
            // 
            this.ucTypyWlasnosciFiltr.Location = new System.Drawing.Point(1140, 33);
            this.ucTypyWlasnosciFiltr.Name = "ucTypyWlasnosciFiltr";
            this.ucTypyWlasnosciFiltr.Size = new System.Drawing.Size(150, 20);
            this.ucTypyWlasnosciFiltr.TabIndex = 12;
            // 
            // labRodzajKartoteki
            // 
            this.labRodzajKartoteki.Location = new System.Drawing.Point(1054, 12);
            this.labRodzajKartoteki.Name = "labRodzajKartoteki";
            this.labRodzajKartoteki.Size = new System.Drawing.Size(82, 13);
            this.labRodzajKartoteki.TabIndex = 9;
            this.labRodzajKartoteki.Text = "Rodzaj kartoteki:";
            // 
            // labTypWlasnosci
            // 
            this.labTypWlasnosci.Location = new System.Drawing.Point(1065, 37);
            this.labTypWlasnosci.Name = "labTypWlasnosci";
            this.labTypWlasnosci.Size = new System.Drawing.Size(71, 13);
            this.labTypWlasnosci.TabIndex = 11;
            this.labTypWlasnosci.Text = "Typ własności:";
            // 
            // labNazwa
            // 
            this.labNazwa.Location = new System.Drawing.Point(1100, 87);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new System.Drawing.Size(36, 13);
            this.labNazwa.TabIndex = 15;
            this.labNazwa.Text = "Nazwa:";
            // 
            // edbNazwa
            // 
            this.edbNazwa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "Nazwa", true));
            this.edbNazwa.Location = new System.Drawing.Point(1140, 83);
            this.edbNazwa.Name = "edbNazwa";
            this.edbNazwa.Properties.MaxLength = 255;
            this.edbNazwa.Size = new System.Drawing.Size(264, 20);
            this.edbNazwa.TabIndex = 16;
            // 
            // labNumerInwentarzowy
            // 
            this.labNumerInwentarzowy.Location = new System.Drawing.Point(1047, 62);
            this.labNumerInwentarzowy.Name = "labNumerInwentarzowy";
            this.labNumerInwentarzowy.Size = new System.Drawing.Size(89, 13);
            this.labNumerInwentarzowy.TabIndex = 13;
            this.labNumerInwentarzowy.Text = "Numer inwentarz.:";
            // 
            // edbNumerInwentarzowy
            // 
            this.edbNumerInwentarzowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "NumerInwentarzowy", true));
            this.edbNumerInwentarzowy.Location = new System.Drawing.Point(1140, 58);
            this.edbNumerInwentarzowy.Name = "edbNumerInwentarzowy";
            this.edbNumerInwentarzowy.Size = new System.Drawing.Size(150, 20);
            this.edbNumerInwentarzowy.TabIndex = 14;
            // 
            // labCharakterystyka
            // 
            this.labCharakterystyka.Location = new System.Drawing.Point(1052, 112);
            this.labCharakterystyka.Name = "labCharakterystyka";
            this.labCharakterystyka.Size = new System.Drawing.Size(84, 13);
            this.labCharakterystyka.TabIndex = 17;
            this.labCharakterystyka.Text = "Charakterystyka:";
            // 
            // edbCharakterystyka
            // 
            this.edbCharakterystyka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "Charakterystyka", true));
            this.edbCharakterystyka.Location = new System.Drawing.Point(1140, 108);
            this.edbCharakterystyka.Name = "edbCharakterystyka";
            this.edbCharakterystyka.Properties.MaxLength = 256;
            this.edbCharakterystyka.Size = new System.Drawing.Size(264, 20);
            this.edbCharakterystyka.TabIndex = 18;
            // 
            // rgrKsiegDodatkowe
            // 
            this.rgrKsiegDodatkowe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFiltr, "KsiegDodatkowe", true));
            this.rgrKsiegDodatkowe.EditValue = "";
            this.rgrKsiegDodatkowe.Location = new System.Drawing.Point(926, 89);
            this.rgrKsiegDodatkowe.Name = "rgrKsiegDodatkowe";
            this.rgrKsiegDodatkowe.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrKsiegDodatkowe.Properties.Appearance.Options.UseBackColor = true;
            this.rgrKsiegDodatkowe.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "wszyskie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "księg. dodatkowe"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "bez księg. dodatk.")});
            this.rgrKsiegDodatkowe.Size = new System.Drawing.Size(115, 75);
            this.rgrKsiegDodatkowe.TabIndex = 8;
            // 
            // UC_SrodkiTrwaleLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.rgrKsiegDodatkowe);
            this.Controls.Add(this.edbCharakterystyka);
            this.Controls.Add(this.labCharakterystyka);
            this.Controls.Add(this.edbNumerInwentarzowy);
            this.Controls.Add(this.labNumerInwentarzowy);
            this.Controls.Add(this.edbNazwa);
            this.Controls.Add(this.labNazwa);
            this.Controls.Add(this.ucTypyWlasnosciFiltr);
            this.Controls.Add(this.labTypWlasnosci);
            this.Controls.Add(this.cmbRodzajKartoteki);
            this.Controls.Add(this.labRodzajKartoteki);
            this.Controls.Add(this.rgrInwest);
            this.Controls.Add(this.gbxPrzedzialCzasu);
            this.Controls.Add(this.cbxZlikwidowane);
            this.Controls.Add(this.gbxGrupaSr);
            this.Controls.Add(this.gbxKod);
            this.Controls.Add(gbxUzytkownik);
            this.Controls.Add(gbxLokalizacja);
            this.Controls.Add(this.btnWyswietl);
            this.Controls.Add(this.gcDane);
            this.Name = "UC_SrodkiTrwaleLista";
            this.Size = new System.Drawing.Size(1410, 440);
            this.Controls.SetChildIndex(this.pnlBtns, 0);
            this.Controls.SetChildIndex(this.gcDane, 0);
            this.Controls.SetChildIndex(this.btnWyswietl, 0);
            this.Controls.SetChildIndex(gbxLokalizacja, 0);
            this.Controls.SetChildIndex(gbxUzytkownik, 0);
            this.Controls.SetChildIndex(this.gbxKod, 0);
            this.Controls.SetChildIndex(this.gbxGrupaSr, 0);
            this.Controls.SetChildIndex(this.cbxZlikwidowane, 0);
            this.Controls.SetChildIndex(this.gbxPrzedzialCzasu, 0);
            this.Controls.SetChildIndex(this.rgrInwest, 0);
            this.Controls.SetChildIndex(this.labRodzajKartoteki, 0);
            this.Controls.SetChildIndex(this.cmbRodzajKartoteki, 0);
            this.Controls.SetChildIndex(this.labTypWlasnosci, 0);
            this.Controls.SetChildIndex(this.ucTypyWlasnosciFiltr, 0);
            this.Controls.SetChildIndex(this.labNazwa, 0);
            this.Controls.SetChildIndex(this.edbNazwa, 0);
            this.Controls.SetChildIndex(this.labNumerInwentarzowy, 0);
            this.Controls.SetChildIndex(this.edbNumerInwentarzowy, 0);
            this.Controls.SetChildIndex(this.labCharakterystyka, 0);
            this.Controls.SetChildIndex(this.edbCharakterystyka, 0);
            this.Controls.SetChildIndex(this.rgrKsiegDodatkowe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbxLokalizacja)).EndInit();
            gbxLokalizacja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxLokPodrzedne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbxUzytkownik)).EndInit();
            gbxUzytkownik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajDokNabycia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrzyczynaLikwidacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxKod)).EndInit();
            this.gbxKod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFiltrujKody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGrupaSr)).EndInit();
            this.gbxGrupaSr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxZlikwidowane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).EndInit();
            this.gbxPrzedzialCzasu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFiltrujPrzedzialCzasu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrInwest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzajKartoteki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerInwentarzowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrKsiegDodatkowe.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDane;
        private DevExpress.XtraEditors.SimpleButton btnWyswietl;
        private OrganizacjeWyborView ucOrganizacjeWybor;
        private DevExpress.XtraEditors.CheckEdit cbxLokPodrzedne;
        private UzytkownicySTWyborView ucUzytkownicySTWybor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumerInwentarzowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCharakterystyka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokalizacjaPelna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImieNazwiskoUzytkownikaST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataPrzyjeciaNaStan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataLikwidacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataNabycia;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbRodzajDokNabycia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRodzajDokNabycia;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbPrzyczynaLikwidacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzyczynaLikwidacji;
        private DevExpress.XtraEditors.GroupControl gbxKod;
        private DevExpress.XtraEditors.GroupControl gbxGrupaSr;
        private UC_SKodowFiltr ucSKodowFiltr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWybranyKod;
        private DevExpress.XtraEditors.CheckEdit cbxZlikwidowane;
        private UC_GrupySrodkowWybor ucGrupySrodkowWybor;
        private DevExpress.XtraEditors.GroupControl gbxPrzedzialCzasu;
        private UC_PrzedzialCzasu ucPrzedzialCzasu;
        private DevExpress.XtraEditors.CheckEdit cbxFiltrujPrzedzialCzasu;
        private DevExpress.XtraEditors.RadioGroup rgrInwest;
        private DevExpress.XtraEditors.LookUpEdit cmbRodzajKartoteki;
        private UC_TypyWlasnosciFiltr ucTypyWlasnosciFiltr;
        private DevExpress.XtraEditors.TextEdit edbNumerKodu;
        private DevExpress.XtraEditors.CheckEdit cbxFiltrujKody;
        private DevExpress.XtraEditors.LabelControl labRodzajKartoteki;
        private DevExpress.XtraEditors.LabelControl labTypWlasnosci;
        private DevExpress.XtraEditors.LabelControl labNazwa;
        private DevExpress.XtraEditors.TextEdit edbNazwa;
        private DevExpress.XtraEditors.LabelControl labNumerInwentarzowy;
        private DevExpress.XtraEditors.TextEdit edbNumerInwentarzowy;
        private DevExpress.XtraEditors.LabelControl labCharakterystyka;
        private DevExpress.XtraEditors.TextEdit edbCharakterystyka;
        private System.Windows.Forms.BindingSource bsFiltr;
        private UC_WyroznikSTElemST ucWyroznikLokalSTElemST;
        private UC_WyroznikSTElemST ucWyroznikUzytkSTElemST;
        private DevExpress.XtraEditors.RadioGroup rgrKsiegDodatkowe;
    }
}
