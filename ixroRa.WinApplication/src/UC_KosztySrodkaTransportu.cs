/*
 * A user control where the user chooses a month range and a list of cost rows is shown in a grid.
 * The constructor builds the controls, and InitializeBindings then links the two date editors, the
 * grid's data source and the button to KosztySrodkaTransportuViewModel. The grid view's
 * display-text event fills the numbering column, which has no data field of its own.
 */
namespace ixroRa.WinApplication
{
    #region Using Directives

    using ixroRa.WinApplication.Framework;
    using DevExpress.Utils;
    using DevExpress.Utils.MVVM;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraSplashScreen;
    using ixroRa.WinApplication.ViewModels;
    using ixroRa.WinApplication.Models;

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    #endregion Using Directives

    public class UC_KosztySrodkaTransportu : DXUserControl
    {
        #region Constructors

        public UC_KosztySrodkaTransportu()
        {
            InitializeComponent();
        }

        #endregion Constructors

        public override void InitializeBindings()
        {
            // The controls must already exist from InitializeComponent. The grid shows whatever
            // list the view model exposes as KosztSrodkaTransportuLista.
            base.InitializeBindings<KosztySrodkaTransportuViewModel>()
                .SetBinding(edbOdDnia, edb => edb.EditValue, vm => vm.OdDnia)
                .SetBinding(edbDoDnia, edb => edb.EditValue, vm => vm.DoDnia)
                .SetBinding(gcKoszty, gc => gc.DataSource, vm => vm.KosztSrodkaTransportuLista)
                .BindCommand(btnWyswietl, vm => vm.Wyswietl());
        }

        #region Event Handling

        private void gvKoszty_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the Lp column is rewritten, because it has no FieldName and so no bound value.
            // All other columns keep their default text.
            if (e.Column == gridColumnLp)
            {
                e.DisplayText = e.DravodorExtension_Lp();
            }
        }

        #endregion Event Handling

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date editors use a yyyy-MM mask with a year-view calendar, so a month is picked
        /// rather than a day, and they accept null.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcKoszty = new ixroRa.WinApplication.Framework.DXGridControl();
            this.gvKoszty = new ixroRa.WinApplication.Framework.DXGridView();
            this.gridColumnLp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbxOkres = new DevExpress.XtraEditors.GroupControl();
            this.edbDoDnia = new DevExpress.XtraEditors.DateEdit();
            this.edbOdDnia = new DevExpress.XtraEditors.DateEdit();
            this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.LabelControl labDoDnia;
            labDoDnia = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labOdDnia;
            labOdDnia = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKonto;
            gridColumnKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnMpk;
            gridColumnMpk = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbolAnalityki;
            gridColumnSymbolAnalityki = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaAnalityki;
            gridColumnNazwaAnalityki = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKwota;
            gridColumnKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnIlosc;
            gridColumnIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnKomentarz;
            gridColumnKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnDokument;
            gridColumnDokument = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnTransakcja;
            gridColumnTransakcja = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnRok;
            gridColumnRok = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gridColumnMiesiac;
            gridColumnMiesiac = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).BeginInit();
            this.gbxOkres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labDoDnia
            // 
            labDoDnia.Location = new System.Drawing.Point(145, 11);
            labDoDnia.Name = "labDoDnia";
            labDoDnia.Size = new System.Drawing.Size(17, 13);
            labDoDnia.TabIndex = 2;
            labDoDnia.Text = "Do:";
            // 
            // labOdDnia
            // 
            labOdDnia.Location = new System.Drawing.Point(15, 11);
            labOdDnia.Name = "labOdDnia";
            labOdDnia.Size = new System.Drawing.Size(18, 13);
            labOdDnia.TabIndex = 0;
            labOdDnia.Text = "Od:";
            // 
            // gridColumnKonto
            // 
            gridColumnKonto.Caption = "Konto";
            gridColumnKonto.FieldName = "Konto";
            gridColumnKonto.Name = "gridColumnKonto";
            gridColumnKonto.Visible = true;
            gridColumnKonto.VisibleIndex = 1;
            // 
            // gridColumnMpk
            // 
            gridColumnMpk.Caption = "Mpk";
            gridColumnMpk.FieldName = "Mpk";
            gridColumnMpk.Name = "gridColumnMpk";
            gridColumnMpk.Visible = true;
            gridColumnMpk.VisibleIndex = 2;
            // 
            // gridColumnSymbolAnalityki
            // 
            gridColumnSymbolAnalityki.Caption = "Symbol";
            gridColumnSymbolAnalityki.FieldName = "SymbolAnalityki";
            gridColumnSymbolAnalityki.Name = "gridColumnSymbolAnalityki";
            gridColumnSymbolAnalityki.Visible = true;
            gridColumnSymbolAnalityki.VisibleIndex = 3;
            gridColumnSymbolAnalityki.Width = 100;
            // 
            // gridColumnNazwaAnalityki
            // 
            gridColumnNazwaAnalityki.Caption = "Nazwa";
            gridColumnNazwaAnalityki.FieldName = "NazwaAnalityki";
            gridColumnNazwaAnalityki.Name = "gridColumnNazwaAnalityki";
            gridColumnNazwaAnalityki.Visible = true;
            gridColumnNazwaAnalityki.VisibleIndex = 4;
            gridColumnNazwaAnalityki.Width = 200;
            // 
            // gridColumnKwota
            // 
            gridColumnKwota.Caption = "Kwota";
            gridColumnKwota.FieldName = "Kwota";
            gridColumnKwota.Name = "gridColumnKwota";
            gridColumnKwota.Visible = true;
            gridColumnKwota.VisibleIndex = 5;
            // 
            // gridColumnIlosc
            // 
            gridColumnIlosc.Caption = "Ilość";
            gridColumnIlosc.FieldName = "Ilosc";
            gridColumnIlosc.Name = "gridColumnIlosc";
            gridColumnIlosc.Visible = true;
            gridColumnIlosc.VisibleIndex = 6;
            // 
            // gridColumnKomentarz
            // 
            gridColumnKomentarz.Caption = "Komentarz";
            gridColumnKomentarz.FieldName = "Komentarz";
            gridColumnKomentarz.Name = "gridColumnKomentarz";
            gridColumnKomentarz.Visible = true;
            gridColumnKomentarz.VisibleIndex = 7;
            gridColumnKomentarz.Width = 200;
            // 
            // gridColumnDokument
            // 
            gridColumnDokument.Caption = "Dokument";
            gridColumnDokument.FieldName = "Dokument";
            gridColumnDokument.Name = "gridColumnDokument";
            gridColumnDokument.Visible = true;
            gridColumnDokument.VisibleIndex = 8;
            gridColumnDokument.Width = 100;
            // 
            // gridColumnTransakcja
            // 
            gridColumnTransakcja.Caption = "Transakcja";
            gridColumnTransakcja.FieldName = "Transakcja";
            gridColumnTransakcja.Name = "gridColumnTransakcja";
            gridColumnTransakcja.Visible = true;
            gridColumnTransakcja.VisibleIndex = 9;
            gridColumnTransakcja.Width = 200;
            // 
            // gridColumnRok
            // 
            gridColumnRok.Caption = "Rok";
            gridColumnRok.FieldName = "Rok";
            gridColumnRok.Name = "gridColumnRok";
            gridColumnRok.Visible = true;
            gridColumnRok.VisibleIndex = 10;
            // 
            // gridColumnMiesiac
            // 
            gridColumnMiesiac.Caption = "Miesiąc";
            gridColumnMiesiac.FieldName = "Miesiac";
            gridColumnMiesiac.Name = "gridColumnMiesiac";
            gridColumnMiesiac.Visible = true;
            gridColumnMiesiac.VisibleIndex = 11;
            // 
            // gcKoszty
            // 
            this.gcKoszty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcKoszty.Location = new System.Drawing.Point(4, 45);
            this.gcKoszty.MainView = this.gvKoszty;
            this.gcKoszty.Name = "gcKoszty";
            this.gcKoszty.Size = new System.Drawing.Size(574, 257);
            this.gcKoszty.TabIndex = 2;
            this.gcKoszty.UseEmbeddedNavigator = true;
            this.gcKoszty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKoszty});
            // 
            // gvKoszty
            // 
            this.gvKoszty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLp,
            gridColumnKonto,
            gridColumnMpk,
            gridColumnSymbolAnalityki,
            gridColumnNazwaAnalityki,
            gridColumnKwota,
            gridColumnIlosc,
            gridColumnKomentarz,
            gridColumnDokument,
            gridColumnTransakcja,
            gridColumnRok,
            gridColumnMiesiac});
            this.gvKoszty.GridControl = this.gcKoszty;
            this.gvKoszty.Name = "gvKoszty";
            this.gvKoszty.OptionsView.ColumnAutoWidth = false;
            this.gvKoszty.OptionsView.ShowGroupPanel = false;
            this.gvKoszty.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvKoszty_CustomColumnDisplayText);
            // 
            // gridColumnLp
            // 
            this.gridColumnLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLp.Caption = "Lp.";
            this.gridColumnLp.Name = "gridColumnLp";
            this.gridColumnLp.Visible = true;
            this.gridColumnLp.VisibleIndex = 0;
            this.gridColumnLp.Width = 40;
            // 
            // gbxOkres
            // 
            this.gbxOkres.Controls.Add(this.edbDoDnia);
            this.gbxOkres.Controls.Add(this.edbOdDnia);
            this.gbxOkres.Controls.Add(labDoDnia);
            this.gbxOkres.Controls.Add(labOdDnia);
            this.gbxOkres.Location = new System.Drawing.Point(4, 4);
            this.gbxOkres.Name = "gbxOkres";
            this.gbxOkres.ShowCaption = false;
            this.gbxOkres.Size = new System.Drawing.Size(291, 35);
            this.gbxOkres.TabIndex = 0;
            // 
            // edbDoDnia
            // 
            this.edbDoDnia.EditValue = null;
            this.edbDoDnia.Location = new System.Drawing.Point(168, 8);
            this.edbDoDnia.Name = "edbDoDnia";
            this.edbDoDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edbDoDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Properties.Mask.EditMask = "yyyy-MM";
            this.edbDoDnia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbDoDnia.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.edbDoDnia.Size = new System.Drawing.Size(100, 20);
            this.edbDoDnia.TabIndex = 3;
            // 
            // edbOdDnia
            // 
            this.edbOdDnia.EditValue = null;
            this.edbOdDnia.Location = new System.Drawing.Point(39, 8);
            this.edbOdDnia.Name = "edbOdDnia";
            this.edbOdDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edbOdDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Properties.Mask.EditMask = "yyyy-MM";
            this.edbOdDnia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbOdDnia.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.edbOdDnia.Size = new System.Drawing.Size(100, 20);
            this.edbOdDnia.TabIndex = 1;
            // 
            // btnWyswietl
            // 
            this.btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
            this.btnWyswietl.Location = new System.Drawing.Point(306, 9);
            this.btnWyswietl.Name = "btnWyswietl";
            this.btnWyswietl.Size = new System.Drawing.Size(87, 25);
            this.btnWyswietl.TabIndex = 1;
            this.btnWyswietl.Text = "Wyświetl";
            // 
            // UC_KosztySrodkaTransportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btnWyswietl);
            this.Controls.Add(this.gbxOkres);
            this.Controls.Add(this.gcKoszty);
            this.Name = "UC_KosztySrodkaTransportu";
            this.Size = new System.Drawing.Size(582, 305);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKoszty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKoszty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).EndInit();
            this.gbxOkres.ResumeLayout(false);
            this.gbxOkres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #region Local Fields

        private IContainer components;
        private DXGridControl gcKoszty;
        private DXGridView gvKoszty;
        /// <summary>
        /// This is kept as a field, unlike the other columns, because the display-text handler
        /// compares against it.
        /// </summary>
        private GridColumn gridColumnLp;
        private GroupControl gbxOkres;
        private DateEdit edbOdDnia;
        private DateEdit edbDoDnia;
        private SimpleButton btnWyswietl;

        #endregion Local Fields


    }
}
