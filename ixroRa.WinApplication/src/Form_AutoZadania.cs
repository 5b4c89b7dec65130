/*
 * Shows a dialog listing automatic tasks in a master grid bound to AutoZadaniaViewModel, with a
 * nested grid of protocols for tasks whose Polecenie equals 1. The grid requests detail rows
 * through its MasterRow events. The form answers by raising OnWyswietlSzczegolyZadania, which the
 * binding routes to the view model's WyswietlSzczegolyZadania command. It then hands the event
 * args' Szczegoly list back to the grid as the child list. The remove button is bound to the view
 * model's UsunWykonaneZadania command, and the close button cancels the dialog.
 */
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using AutoZadanie = ixroRa.Common.FENTALIN.AutoZadanie;

namespace ixroRa.WinApplication
{
    public sealed class Form_AutoZadania : DXForm
    {
        #region Kontrolki
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose checks it for null before disposing
        /// it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraGrid.GridControl dbgXListaAutoZadan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaAutoZadan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPolecenieOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusOpis;
        private DevExpress.XtraEditors.SimpleButton btnUsunWykonaneZadania;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataUtworzenia;
        /// <summary>
        /// Level template for the "Protokoly" relation; its columns read protocol fields from the
        /// detail list.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProtokoly;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpWydrukowany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpAkceptacjaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpUtworzyl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpImieNazwiskoUzytkownikaPrzekUST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpNazwaMagazynuPrzek;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpNazwaMagazynuPrzyj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpLokalizacjaPrzekPelna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWmpLokalizacjaPrzyjPelna;
        #endregion

        #region Konstruktor
        public Form_AutoZadania()
        {
            InitializeComponent();
        }
        #endregion

        #region DravodorDXForm

        protected override void InitializeServices()
        {
            RegisterService( new AutoZadaniaDB() );
            RegisterService( new ProtokolyDB() );
        }

        protected override void InitializeBindings()
        {
            var fluent = InitializeBindings<AutoZadaniaViewModel>();
            fluent.DbgBinding(dbgXListaAutoZadan, vm => vm.AutoZadania);
            fluent.BindCommand(btnUsunWykonaneZadania, vm => vm.UsunWykonaneZadania());
            // Connects the form's event to the view model command, which is the only route by
            // which MasterRowGetChildList obtains detail rows.
            fluent.WithEvent<AutoZadanieSzczegolyEventArgs>(this, nameof(OnWyswietlSzczegolyZadania)).EventToCommand(vm => vm.WyswietlSzczegolyZadania(null));
        }

        #endregion

        #region Zdarzenia gridViewListaAutoZadan
        private void gridViewListaAutoZadan_CustomColumnDisplayText( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
        {
            // The Lp column has no FieldName, so its text comes entirely from this extension call,
            // row by row.
            if( e.Column == gridColumnLp )
                e.DisplayText = e.DravodorExtension_Lp();
        }
        #endregion

        #region Info o relacji
        /// <summary>
        /// Decides whether a row has detail: an int.MinValue handle counts as empty. A row whose
        /// task has any Polecenie other than 1 is also empty; for example, Polecenie 2 gives true,
        /// so that row gets no protocol level.
        /// </summary>
        private bool IsRelationEmpty( int rowHandle , int relationIndex )
        {
            if( rowHandle == int.MinValue )
                return true;

            if( ( (AutoZadanie)gridViewListaAutoZadan.GetRow( rowHandle ) ).Polecenie != 1 )
                return true;

            return false;
        }

        private void gridViewListaAutoZadan_MasterRowGetRelationCount( object sender, MasterRowGetRelationCountEventArgs e )
        {
            // Every row reports one relation; whether it has content is decided per row in
            // MasterRowEmpty.
            e.RelationCount = 1;
        }

        private void gridViewListaAutoZadan_MasterRowEmpty( object sender, MasterRowEmptyEventArgs e )
        {
            e.IsEmpty = IsRelationEmpty( e.RowHandle, e.RelationIndex );
        }
        #endregion

        #region Przekazanie danych master/detail
        /// <summary>
        /// Komenda wyświetlenia danych pobranych z DB
        /// </summary>
        public event Action<AutoZadanieSzczegolyEventArgs> OnWyswietlSzczegolyZadania;

        private void gridViewListaAutoZadan_MasterRowGetChildList( object sender, MasterRowGetChildListEventArgs e )
        {
            // Skips the request for tasks without protocols, so the event is raised only for
            // Polecenie 1 rows.
            if (IsRelationEmpty(e.RowHandle, e.RelationIndex))
                return;

            // With no subscriber, ChildList is left unset and the expanded row shows no protocols.
            if (OnWyswietlSzczegolyZadania != null)
            {
                var zadanie = (AutoZadanie)gridViewListaAutoZadan.GetRow( e.RowHandle );

                AutoZadanieSzczegolyEventArgs args = new AutoZadanieSzczegolyEventArgs( zadanie );
                OnWyswietlSzczegolyZadania( args );

                // Reads Szczegoly after the handler has run, so the list must be filled during the
                // event call.
                e.ChildList = args.Szczegoly;
            }
        }

        private void gridViewListaAutoZadan_MasterRowGetRelationName( object sender, MasterRowGetRelationNameEventArgs e )
        {
            if (IsRelationEmpty(e.RowHandle, e.RelationIndex))
            {
                // Rows with detail use "Protokoly", which matches gridLevelNode1.RelationName and
                // so selects gridViewProtokoly as their layout.
                e.RelationName = string.Empty;
            }
            else
                e.RelationName = "Protokoly";
        }
        #endregion

        #region Dispose

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewProtokoly = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWmpWydrukowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpAkceptacjaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpNazwaMagazynuPrzek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpNazwaMagazynuPrzyj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpLokalizacjaPrzekPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWmpLokalizacjaPrzyjPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dbgXListaAutoZadan = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaAutoZadan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPolecenieOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUsunWykonaneZadania = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraGrid.Columns.GridColumn column_wmpSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn column_wmpNumerProtokolu = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn column_wmpDataProtokoluStr = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn column_wmpStatusOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtokoly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXListaAutoZadan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaAutoZadan)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof( AutoZadaniaViewModel );
            // 
            // column_wmpSymbol
            // 
            column_wmpSymbol.Caption = "Protokół";
            column_wmpSymbol.FieldName = "Symbol";
            column_wmpSymbol.Name = "gridColumnWmpSymbol";
            column_wmpSymbol.Visible = true;
            column_wmpSymbol.VisibleIndex = 0;
            column_wmpSymbol.Width = 70;
            // 
            // column_wmpNumerProtokolu
            // 
            column_wmpNumerProtokolu.Caption = "Numer";
            column_wmpNumerProtokolu.FieldName = "NumerProtokolu";
            column_wmpNumerProtokolu.Name = "gridColumnWmpNumerProtokolu";
            column_wmpNumerProtokolu.Visible = true;
            column_wmpNumerProtokolu.VisibleIndex = 1;
            column_wmpNumerProtokolu.Width = 150;
            // 
            // column_wmpDataProtokoluStr
            // 
            column_wmpDataProtokoluStr.Caption = "Data";
            column_wmpDataProtokoluStr.FieldName = "DataProtokoluStr";
            column_wmpDataProtokoluStr.Name = "gridColumnWmpDataProtokoluStr";
            column_wmpDataProtokoluStr.Visible = true;
            column_wmpDataProtokoluStr.VisibleIndex = 2;
            column_wmpDataProtokoluStr.Width = 70;
            // 
            // column_wmpStatusOpis
            // 
            column_wmpStatusOpis.Caption = "Status";
            column_wmpStatusOpis.FieldName = "StatusOpis";
            column_wmpStatusOpis.Name = "gridColumnWmpStatusOpis";
            column_wmpStatusOpis.Visible = true;
            column_wmpStatusOpis.VisibleIndex = 3;
            column_wmpStatusOpis.Width = 100;
            // 
            // gridViewProtokoly
            // 
            this.gridViewProtokoly.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            column_wmpSymbol,
            column_wmpNumerProtokolu,
            column_wmpDataProtokoluStr,
            column_wmpStatusOpis,
            this.gridColumnWmpWydrukowany,
            this.gridColumnWmpAkceptacjaOpis,
            this.gridColumnWmpUtworzyl,
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST,
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST,
            this.gridColumnWmpNazwaMagazynuPrzek,
            this.gridColumnWmpNazwaMagazynuPrzyj,
            this.gridColumnWmpLokalizacjaPrzekPelna,
            this.gridColumnWmpLokalizacjaPrzyjPelna});
            this.gridViewProtokoly.GridControl = this.dbgXListaAutoZadan;
            this.gridViewProtokoly.Name = "gridViewProtokoly";
            this.gridViewProtokoly.OptionsBehavior.Editable = false;
            this.gridViewProtokoly.OptionsBehavior.ReadOnly = true;
            this.gridViewProtokoly.OptionsCustomization.AllowFilter = false;
            this.gridViewProtokoly.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Hide;
            this.gridViewProtokoly.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProtokoly.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewProtokoly.OptionsNavigation.UseTabKey = false;
            this.gridViewProtokoly.OptionsView.ColumnAutoWidth = false;
            this.gridViewProtokoly.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnWmpWydrukowany
            // 
            this.gridColumnWmpWydrukowany.Caption = "D";
            this.gridColumnWmpWydrukowany.FieldName = "Wydrukowany";
            this.gridColumnWmpWydrukowany.Name = "gridColumnWmpWydrukowany";
            this.gridColumnWmpWydrukowany.Visible = true;
            this.gridColumnWmpWydrukowany.VisibleIndex = 4;
            this.gridColumnWmpWydrukowany.Width = 20;
            // 
            // gridColumnWmpAkceptacjaOpis
            // 
            this.gridColumnWmpAkceptacjaOpis.Caption = "Akceptacja";
            this.gridColumnWmpAkceptacjaOpis.FieldName = "AkceptacjaOpis";
            this.gridColumnWmpAkceptacjaOpis.Name = "gridColumnWmpAkceptacjaOpis";
            this.gridColumnWmpAkceptacjaOpis.Visible = true;
            this.gridColumnWmpAkceptacjaOpis.VisibleIndex = 5;
            this.gridColumnWmpAkceptacjaOpis.Width = 100;
            // 
            // gridColumnWmpUtworzyl
            // 
            this.gridColumnWmpUtworzyl.Caption = "Sporządził";
            this.gridColumnWmpUtworzyl.FieldName = "Utworzyl";
            this.gridColumnWmpUtworzyl.Name = "gridColumnWmpUtworzyl";
            this.gridColumnWmpUtworzyl.Visible = true;
            this.gridColumnWmpUtworzyl.VisibleIndex = 6;
            this.gridColumnWmpUtworzyl.Width = 200;
            // 
            // gridColumnWmpImieNazwiskoUzytkownikaPrzekUST
            // 
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.Caption = "Użytkownik ST przekazujący";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.FieldName = "ImieNazwiskoUzytkownikaPrzekUST";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.Name = "gridColumnWmpImieNazwiskoUzytkownikaPrzekUST";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.Visible = true;
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.VisibleIndex = 7;
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzekUST.Width = 200;
            // 
            // gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST
            // 
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.Caption = "Użytkownik ST przyjmujący";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.FieldName = "ImieNazwiskoUzytkownikaPrzyjUST";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.Name = "gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST";
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.Visible = true;
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.VisibleIndex = 8;
            this.gridColumnWmpImieNazwiskoUzytkownikaPrzyjUST.Width = 200;
            // 
            // gridColumnWmpNazwaMagazynuPrzek
            // 
            this.gridColumnWmpNazwaMagazynuPrzek.Caption = "Przekazujący WM";
            this.gridColumnWmpNazwaMagazynuPrzek.FieldName = "NazwaMagazynuPrzek";
            this.gridColumnWmpNazwaMagazynuPrzek.Name = "gridColumnWmpNazwaMagazynuPrzek";
            this.gridColumnWmpNazwaMagazynuPrzek.Visible = true;
            this.gridColumnWmpNazwaMagazynuPrzek.VisibleIndex = 9;
            this.gridColumnWmpNazwaMagazynuPrzek.Width = 200;
            // 
            // gridColumnWmpNazwaMagazynuPrzyj
            // 
            this.gridColumnWmpNazwaMagazynuPrzyj.Caption = "Przyjmujący WM";
            this.gridColumnWmpNazwaMagazynuPrzyj.FieldName = "NazwaMagazynuPrzyj";
            this.gridColumnWmpNazwaMagazynuPrzyj.Name = "gridColumnWmpNazwaMagazynuPrzyj";
            this.gridColumnWmpNazwaMagazynuPrzyj.Visible = true;
            this.gridColumnWmpNazwaMagazynuPrzyj.VisibleIndex = 10;
            this.gridColumnWmpNazwaMagazynuPrzyj.Width = 200;
            // 
            // gridColumnWmpLokalizacjaPrzekPelna
            // 
            this.gridColumnWmpLokalizacjaPrzekPelna.Caption = "Przekazująca lokalizacja";
            this.gridColumnWmpLokalizacjaPrzekPelna.FieldName = "LokalizacjaPrzekPelna";
            this.gridColumnWmpLokalizacjaPrzekPelna.Name = "gridColumnWmpLokalizacjaPrzekPelna";
            this.gridColumnWmpLokalizacjaPrzekPelna.Visible = true;
            this.gridColumnWmpLokalizacjaPrzekPelna.VisibleIndex = 11;
            this.gridColumnWmpLokalizacjaPrzekPelna.Width = 500;
            // 
            // gridColumnWmpLokalizacjaPrzyjPelna
            // 
            this.gridColumnWmpLokalizacjaPrzyjPelna.Caption = "Przyjmująca lokalizacja";
            this.gridColumnWmpLokalizacjaPrzyjPelna.FieldName = "LokalizacjaPrzyjPelna";
            this.gridColumnWmpLokalizacjaPrzyjPelna.Name = "gridColumnWmpLokalizacjaPrzyjPelna";
            this.gridColumnWmpLokalizacjaPrzyjPelna.Visible = true;
            this.gridColumnWmpLokalizacjaPrzyjPelna.VisibleIndex = 12;
            this.gridColumnWmpLokalizacjaPrzyjPelna.Width = 500;
            // 
            // dbgXListaAutoZadan
            // 
            this.dbgXListaAutoZadan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridViewProtokoly;
            gridLevelNode1.RelationName = "Protokoly";
            this.dbgXListaAutoZadan.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dbgXListaAutoZadan.Location = new System.Drawing.Point(10, 12);
            this.dbgXListaAutoZadan.MainView = this.gridViewListaAutoZadan;
            this.dbgXListaAutoZadan.Name = "dbgXListaAutoZadan";
            this.dbgXListaAutoZadan.Size = new System.Drawing.Size(570, 216);
            this.dbgXListaAutoZadan.TabIndex = 0;
            this.dbgXListaAutoZadan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaAutoZadan,
            this.gridViewProtokoly});
            // 
            // gridViewListaAutoZadan
            // 
            this.gridViewListaAutoZadan.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gridViewListaAutoZadan.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewListaAutoZadan.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.gridViewListaAutoZadan.Appearance.Row.Options.UseBackColor = true;
            this.gridViewListaAutoZadan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            this.gridColumnDataUtworzenia,
            this.gridColumnStatusOpis,
            this.gridColumnPolecenieOpis,
            this.gridColumnDane});
            this.gridViewListaAutoZadan.GridControl = this.dbgXListaAutoZadan;
            this.gridViewListaAutoZadan.Name = "gridViewListaAutoZadan";
            this.gridViewListaAutoZadan.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewListaAutoZadan.OptionsBehavior.Editable = false;
            this.gridViewListaAutoZadan.OptionsBehavior.ReadOnly = true;
            this.gridViewListaAutoZadan.OptionsDetail.AllowZoomDetail = false;
            this.gridViewListaAutoZadan.OptionsDetail.ShowDetailTabs = false;
            this.gridViewListaAutoZadan.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Hide;
            this.gridViewListaAutoZadan.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewListaAutoZadan.OptionsNavigation.UseTabKey = false;
            this.gridViewListaAutoZadan.OptionsView.ColumnAutoWidth = false;
            this.gridViewListaAutoZadan.OptionsView.ShowGroupPanel = false;
            this.gridViewListaAutoZadan.MasterRowEmpty += new MasterRowEmptyEventHandler(this.gridViewListaAutoZadan_MasterRowEmpty);
            this.gridViewListaAutoZadan.MasterRowGetChildList += new MasterRowGetChildListEventHandler(this.gridViewListaAutoZadan_MasterRowGetChildList);
            this.gridViewListaAutoZadan.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler(this.gridViewListaAutoZadan_MasterRowGetRelationName);
            this.gridViewListaAutoZadan.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler(this.gridViewListaAutoZadan_MasterRowGetRelationCount);
            this.gridViewListaAutoZadan.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewListaAutoZadan_CustomColumnDisplayText);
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
            // gridColumnDataUtworzenia
            // 
            this.gridColumnDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnDataUtworzenia.FieldName = "DataUtworzenia";
            this.gridColumnDataUtworzenia.Name = "gridColumnDataUtworzenia";
            this.gridColumnDataUtworzenia.Visible = true;
            this.gridColumnDataUtworzenia.VisibleIndex = 1;
            this.gridColumnDataUtworzenia.Width = 120;
            // 
            // gridColumnStatusOpis
            // 
            this.gridColumnStatusOpis.Caption = "Status";
            this.gridColumnStatusOpis.FieldName = "StatusOpis";
            this.gridColumnStatusOpis.Name = "gridColumnStatusOpis";
            this.gridColumnStatusOpis.Visible = true;
            this.gridColumnStatusOpis.VisibleIndex = 2;
            this.gridColumnStatusOpis.Width = 120;
            // 
            // gridColumnPolecenieOpis
            // 
            this.gridColumnPolecenieOpis.Caption = "Zadanie do wykonania";
            this.gridColumnPolecenieOpis.FieldName = "PolecenieOpis";
            this.gridColumnPolecenieOpis.Name = "gridColumnPolecenieOpis";
            this.gridColumnPolecenieOpis.Visible = true;
            this.gridColumnPolecenieOpis.VisibleIndex = 3;
            this.gridColumnPolecenieOpis.Width = 300;
            // 
            // gridColumnDane
            // 
            this.gridColumnDane.Caption = "Parametry zadania";
            this.gridColumnDane.FieldName = "Dane";
            this.gridColumnDane.Name = "gridColumnDane";
            this.gridColumnDane.Visible = true;
            this.gridColumnDane.VisibleIndex = 4;
            this.gridColumnDane.Width = 500;
            // 
            // btnUsunWykonaneZadania
            // 
            this.btnUsunWykonaneZadania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUsunWykonaneZadania.Location = new System.Drawing.Point(10, 238);
            this.btnUsunWykonaneZadania.Name = "btnUsunWykonaneZadania";
            this.btnUsunWykonaneZadania.Size = new System.Drawing.Size(258, 23);
            this.btnUsunWykonaneZadania.TabIndex = 1;
            this.btnUsunWykonaneZadania.Text = "Usuń wykonane i nieaktywne zadania";
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(505, 238);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            // 
            // Form_AutoZadania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(592, 273);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnUsunWykonaneZadania);
            this.Controls.Add(this.dbgXListaAutoZadan);
            this.MinimumSize = new System.Drawing.Size( 600, 300 );
            this.Name = "Form_AutoZadania";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zadania do automatycznego wykonania";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProtokoly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbgXListaAutoZadan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaAutoZadan)).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
    }
}
