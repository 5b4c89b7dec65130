/*
 * Shows the equipment on a stock record in a read-only grid with checkbox multi-select. Whether a
 * row can be ticked is decided by two predicates the presenter attaches through the view
 * interface, and both must return true. The presenter reads the ticked rows back through
 * WybraneElementyWyposazenia. The data is loaded through the paged data source as one page holding
 * every row. The Lp column has no bound field, so its text is filled in per row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Wyposażenie na stanie kartoteki użytkownika (zakładka "Kartoteka" Form_StanKartoteki), na wzór
    /// UC_StanKartotekiSrodkowLista: wiersze zaznaczane do protokołu, gdy presenter na to pozwala.
    /// </summary>
    [Presenter(typeof(StanKartotekiWyposazeniaListaPresenter))]
    public sealed class UC_StanKartotekiWyposazeniaLista : UC_Bazowa, IStanKartotekiWyposazeniaListaView
    {
        private System.ComponentModel.IContainer components;
        private GridControl dbgXWyposazenie;
        private GridView gridViewWyposazenie;
        private GridColumn gridColumnLp;
        private LabelControl labStopka;

        /// <summary>
        /// These are private backing events; the interface events only forward add and remove to
        /// them, so the constructor's lambda can check them for null and invoke them directly.
        /// </summary>
        private event Predicate<ElementWyposazeniaIKP> _OnWyswietlWyborElementuWyposazenia;
        event Predicate<ElementWyposazeniaIKP> IStanKartotekiWyposazeniaListaView.OnWyswietlWyborElementuWyposazenia { add => _OnWyswietlWyborElementuWyposazenia += value; remove => _OnWyswietlWyborElementuWyposazenia -= value; }
        private event Predicate<ElementWyposazeniaIKP> _OnDostepnyWyborElementuWyposazenia;
        event Predicate<ElementWyposazeniaIKP> IStanKartotekiWyposazeniaListaView.OnDostepnyWyborElementuWyposazenia { add => _OnDostepnyWyborElementuWyposazenia += value; remove => _OnDostepnyWyborElementuWyposazenia -= value; }

        public UC_StanKartotekiWyposazeniaLista()
        {
            InitializeComponent();

            // XtraGridUtils is bound to the grid view, and its CanSelect hook filters which rows
            // the checkbox selection accepts.
            XtraGridUtils<ElementWyposazeniaIKP> xtraGridUtils = new XtraGridUtils<ElementWyposazeniaIKP>(gridViewWyposazenie);
            // Jak dla elementów ST: bez obu handlerów presentera żadnego wiersza nie można wybrać.
            xtraGridUtils.CanSelect += element => _OnWyswietlWyborElementuWyposazenia != null && _OnDostepnyWyborElementuWyposazenia != null && _OnWyswietlWyborElementuWyposazenia(element) && _OnDostepnyWyborElementuWyposazenia(element);
        }

        #region IStanKartotekiWyposazeniaListaView

        /// <summary>
        /// Only rows that passed CanSelect can be ticked, so this holds nothing but elements both
        /// predicates allowed.
        /// </summary>
        IEnumerable<ElementWyposazeniaIKP> IStanKartotekiWyposazeniaListaView.WybraneElementyWyposazenia => gridViewWyposazenie.DravodorExtension_GetSelectedRows<ElementWyposazeniaIKP>();

        /// <summary>
        /// The setter discards the value, so no "no equipment" text is shown in this list.
        /// </summary>
        string IStanKartotekiWyposazeniaListaView.InfoBrakWyposazeniaNaStanie { set { } }

        string IStanKartotekiWyposazeniaListaView.Stopka { set { labStopka.Text = value; } }

        int IStanKartotekiWyposazeniaListaView.IloscElementowWyposazenia()
        {
            // DataRowCount counts the view's data rows, so it is 0 until
            // WyswietlStanKartotekiWyposazenia has bound data.
            return gridViewWyposazenie.DataRowCount;
        }

        void IStanKartotekiWyposazeniaListaView.WyswietlStanKartotekiWyposazenia(int iloscWierszy)
        {
            // Jak w pozostałych listach stanu kartoteki: jedna strona od wiersza 0 ze wszystkimi wierszami.
            dbgXWyposazenie.DataSource = _OnStronicowaneZrodloDanychSelect(0, Int32.MaxValue);
        }

        #endregion

        /// <summary>
        /// Only the grid is hidden, not the footer label; the background turns AppWorkspace while
        /// it is hidden and returns to Control when it is shown.
        /// </summary>
        bool IWidokBazowy.Visible
        {
            get { return dbgXWyposazenie.Visible; }
            set { dbgXWyposazenie.Visible = value; this.BackColor = value ? SystemColors.Control : SystemColors.AppWorkspace; }
        }

        private void gridViewWyposazenie_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The Lp column has no FieldName, so without this handler its cells would stay empty.
            if (e.Column == gridColumnLp)
                e.DisplayText = e.DravodorExtension_Lp();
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
        /// The grid is 180 high and the footer sits at y=184, anchored to the bottom, so it keeps
        /// just below the grid when the control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            dbgXWyposazenie = new GridControl();
            gridViewWyposazenie = new GridView();
            gridColumnLp = new GridColumn();
            GridColumn gridColumnSymbol = new GridColumn();
            GridColumn gridColumnNazwa = new GridColumn();
            GridColumn gridColumnLokalizacjaPelna = new GridColumn();
            GridColumn gridColumnImieUzytkownikaST = new GridColumn();
            GridColumn gridColumnNazwiskoUzytkownikaST = new GridColumn();
            labStopka = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(dbgXWyposazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewWyposazenie)).BeginInit();
            SuspendLayout();
            // 
            // dbgXWyposazenie
            // 
            dbgXWyposazenie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dbgXWyposazenie.Location = new Point(0, 0);
            dbgXWyposazenie.MainView = gridViewWyposazenie;
            dbgXWyposazenie.Name = "dbgXWyposazenie";
            dbgXWyposazenie.Size = new Size(800, 180);
            dbgXWyposazenie.TabIndex = 0;
            dbgXWyposazenie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewWyposazenie });
            // 
            // gridViewWyposazenie
            // 
            gridViewWyposazenie.Columns.AddRange(new GridColumn[] {
            gridColumnLp,
            gridColumnSymbol,
            gridColumnNazwa,
            gridColumnLokalizacjaPelna,
            gridColumnImieUzytkownikaST,
            gridColumnNazwiskoUzytkownikaST});
            gridViewWyposazenie.GridControl = dbgXWyposazenie;
            gridViewWyposazenie.Name = "gridViewWyposazenie";
            gridViewWyposazenie.OptionsBehavior.Editable = false;
            gridViewWyposazenie.OptionsSelection.MultiSelect = true;
            gridViewWyposazenie.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewWyposazenie.OptionsSelection.UseIndicatorForSelection = false;
            gridViewWyposazenie.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewWyposazenie_CustomColumnDisplayText);
            // 
            // kolumny
            // 
            gridColumnLp.Caption = "Lp.";
            gridColumnLp.Name = "gridColumnLp";
            gridColumnLp.Visible = true;
            gridColumnLp.VisibleIndex = 1;
            gridColumnSymbol.Caption = "Symbol";
            gridColumnSymbol.FieldName = "Symbol";
            gridColumnSymbol.Visible = true;
            gridColumnSymbol.VisibleIndex = 2;
            gridColumnNazwa.Caption = "Nazwa";
            gridColumnNazwa.FieldName = "Nazwa";
            gridColumnNazwa.Visible = true;
            gridColumnNazwa.VisibleIndex = 3;
            gridColumnLokalizacjaPelna.Caption = "Lokalizacja";
            gridColumnLokalizacjaPelna.FieldName = "LokalizacjaPelna";
            gridColumnLokalizacjaPelna.Visible = true;
            gridColumnLokalizacjaPelna.VisibleIndex = 4;
            gridColumnImieUzytkownikaST.Caption = "Imię użytkownika";
            gridColumnImieUzytkownikaST.FieldName = "ImieUzytkownikaST";
            gridColumnImieUzytkownikaST.Visible = true;
            gridColumnImieUzytkownikaST.VisibleIndex = 5;
            gridColumnNazwiskoUzytkownikaST.Caption = "Nazwisko użytkownika";
            gridColumnNazwiskoUzytkownikaST.FieldName = "NazwiskoUzytkownikaST";
            gridColumnNazwiskoUzytkownikaST.Visible = true;
            gridColumnNazwiskoUzytkownikaST.VisibleIndex = 6;
            // 
            // labStopka
            // 
            labStopka.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labStopka.Location = new Point(3, 184);
            labStopka.Name = "labStopka";
            // 
            // UC_StanKartotekiWyposazeniaLista
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labStopka);
            Controls.Add(dbgXWyposazenie);
            Name = "UC_StanKartotekiWyposazeniaLista";
            Size = new Size(800, 200);
            ((System.ComponentModel.ISupportInitialize)(dbgXWyposazenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewWyposazenie)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
