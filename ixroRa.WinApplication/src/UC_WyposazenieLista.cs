/*
 * Shows equipment elements in a read-only grid where rows are picked with check boxes, and passes
 * user actions to the presenter through the view interface. The presenter fills the grid with
 * WyswietlWyposazenie and reads the checked rows through WybraneElementyWyposazenia. It decides
 * per row whether that row may be selected through the OnDostepnyWyborElementuWyposazenia
 * predicate, which the constructor wires into the grid helper. A double-click hands the focused
 * row to OnWyswietlProtokolyWyposazenia.
 */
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
    /// Lista wyposażenia zakładki "Wyposażenie" wirtualnego magazynu; dwuklik pokazuje protokoły
    /// elementu. Sortowanie wyłącznie w siatce, więc ObslugaSortowania jest null.
    /// </summary>
    [Presenter(typeof(WyposazenieListaPresenter))]
    public sealed class UC_WyposazenieLista : UC_Bazowa, IWyposazenieListaView
    {
        private System.ComponentModel.IContainer components;
        private GridControl dbgXWyposazenie;
        private GridView gridViewWyposazenie;
        private GridColumn gridColumnLp;

        /// <summary>
        /// The private backing events can only be reached through the explicit interface members,
        /// so a subscriber must hold this view as IWyposazenieListaView.
        /// </summary>
        private event Action<ElementWyposazenia> _OnWyswietlProtokolyWyposazenia;
        event Action<ElementWyposazenia> IWyposazenieListaView.OnWyswietlProtokolyWyposazenia { add => _OnWyswietlProtokolyWyposazenia += value; remove => _OnWyswietlProtokolyWyposazenia -= value; }
        private event Predicate<ElementWyposazenia> _OnDostepnyWyborElementuWyposazenia;
        event Predicate<ElementWyposazenia> IWyposazenieListaView.OnDostepnyWyborElementuWyposazenia { add => _OnDostepnyWyborElementuWyposazenia += value; remove => _OnDostepnyWyborElementuWyposazenia -= value; }

        public UC_WyposazenieLista()
        {
            InitializeComponent();

            XtraGridUtils<ElementWyposazenia> xtraGridUtils = new XtraGridUtils<ElementWyposazenia>(gridViewWyposazenie);
            // With no subscriber the answer is false, and with several subscribers a multicast
            // Predicate returns only the last handler's result.
            xtraGridUtils.CanSelect += element => _OnDostepnyWyborElementuWyposazenia != null && _OnDostepnyWyborElementuWyposazenia(element);
        }

        IObslugaSortowania IWyposazenieListaView.ObslugaSortowania => null;

        IEnumerable<ElementWyposazenia> IWyposazenieListaView.WybraneElementyWyposazenia => gridViewWyposazenie.DravodorExtension_GetSelectedRows<ElementWyposazenia>();

        void IWyposazenieListaView.WyswietlWyposazenie(ElementyWyposazenia elementyWyposazenia)
        {
            dbgXWyposazenie.DataSource = elementyWyposazenia;
        }

        private void gridViewWyposazenie_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnLp)
                e.DisplayText = e.DravodorExtension_Lp();
        }

        private void gridViewWyposazenie_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is cast straight to ElementWyposazenia, so the bound collection must
            // hold only that type.
            if (_OnWyswietlProtokolyWyposazenia != null)
                _OnWyswietlProtokolyWyposazenia((ElementWyposazenia)gridViewWyposazenie.GetFocusedRow());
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
        /// FieldName must match a property name of the bound element, and VisibleIndex puts the
        /// bound columns after the Lp column, which sits at index 1 and has no FieldName.
        /// </summary>
        private static GridColumn NowaKolumna(string pole, string opis, int indeks)
        {
            return new GridColumn { FieldName = pole, Caption = opis, Visible = true, VisibleIndex = indeks };
        }

        private void InitializeComponent()
        {
            dbgXWyposazenie = new GridControl();
            gridViewWyposazenie = new GridView();
            gridColumnLp = new GridColumn { Caption = "Lp.", Name = "gridColumnLp", Visible = true, VisibleIndex = 1 };
            ((System.ComponentModel.ISupportInitialize)(dbgXWyposazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewWyposazenie)).BeginInit();
            SuspendLayout();
            // 
            // dbgXWyposazenie
            // 
            dbgXWyposazenie.Dock = DockStyle.Fill;
            dbgXWyposazenie.MainView = gridViewWyposazenie;
            dbgXWyposazenie.Name = "dbgXWyposazenie";
            dbgXWyposazenie.TabIndex = 0;
            dbgXWyposazenie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewWyposazenie });
            // 
            // gridViewWyposazenie
            // 
            gridViewWyposazenie.Columns.AddRange(new GridColumn[] {
            gridColumnLp,
            NowaKolumna("Symbol", "Symbol", 2),
            NowaKolumna("Nazwa", "Nazwa", 3),
            NowaKolumna("NumerFaktury", "Nr faktury", 4),
            NowaKolumna("LokalizacjaWyposazeniaNazwaTree", "Lokalizacja", 5),
            NowaKolumna("UzytkownikSTWyposazeniaImie", "Imię użytkownika", 6),
            NowaKolumna("UzytkownikSTWyposazeniaNazwisko", "Nazwisko użytkownika", 7),
            NowaKolumna("NumerProtokolu", "Nr protokołu", 8)});
            gridViewWyposazenie.GridControl = dbgXWyposazenie;
            gridViewWyposazenie.Name = "gridViewWyposazenie";
            gridViewWyposazenie.OptionsBehavior.Editable = false;
            gridViewWyposazenie.OptionsSelection.MultiSelect = true;
            gridViewWyposazenie.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewWyposazenie.OptionsSelection.UseIndicatorForSelection = false;
            gridViewWyposazenie.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewWyposazenie_CustomColumnDisplayText);
            gridViewWyposazenie.DoubleClick += new EventHandler(gridViewWyposazenie_DoubleClick);
            // 
            // UC_WyposazenieLista
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dbgXWyposazenie);
            Name = "UC_WyposazenieLista";
            Size = new Size(930, 317);
            ((System.ComponentModel.ISupportInitialize)(dbgXWyposazenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewWyposazenie)).EndInit();
            ResumeLayout(false);
        }
    }
}
