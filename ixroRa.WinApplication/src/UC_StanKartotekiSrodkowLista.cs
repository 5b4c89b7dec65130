/*
 * Shows fixed assets in a master-detail grid: each asset row expands into code cards and component
 * rows, and each component row expands into its own code cards. The presenter fills the grid
 * through WyswietlStanKartotekiSrodkow and reads the ticked component rows back through
 * WybraneElementyST. Two predicate events from the presenter decide, for each component row, how
 * its first column is drawn and whether it can be selected; neither has any effect until both are
 * attached. The asset and component views share one styling routine, which uses two lazily created
 * fonts that Dispose releases.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    [Presenter(typeof(StanKartotekiSrodkowListaPresenter))]
    public sealed partial class UC_StanKartotekiSrodkowLista : UC_Bazowa, IStanKartotekiSrodkowListaView, IStronicowanaListaView, IWidokBazowy
    {
        /// <summary>
        /// Not bound to a view. Every forwarded call passes its sender, so one instance serves
        /// every component view opened under an asset row.
        /// </summary>
        private XtraGridUtils<ElementStIKP> _XtraGridUtilsElementyST = default!;
        /// <summary>
        /// If the first predicate returns false, the row's first cell shows only a detail button.
        /// If it returns true and the second returns false, the cell shows the button plus the
        /// imgList image.
        /// </summary>
        private event Predicate<ElementStIKP> _OnWyswietlWyborElementuST;
        event Predicate<ElementStIKP> IStanKartotekiSrodkowListaView.OnWyswietlWyborElementuST { add => _OnWyswietlWyborElementuST += value; remove => _OnWyswietlWyborElementuST -= value; }
        private event Predicate<ElementStIKP> _OnDostepnyWyborElementuST;
        event Predicate<ElementStIKP> IStanKartotekiSrodkowListaView.OnDostepnyWyborElementuST { add => _OnDostepnyWyborElementuST += value; remove => _OnDostepnyWyborElementuST -= value; }
        /// <summary>
        /// These accessors discard handlers, so subscribing to these two events has no effect in
        /// this view.
        /// </summary>
        event Func<Boolean>? IStanKartotekiSrodkowListaView.OnWyswietlDodawanieKodowElementuST { add { } remove { } }
        event Func<Guid, KodyIKP>? IStanKartotekiSrodkowListaView.OnWyswietlKodyElementuST { add { } remove { } }

        /// <summary>
        /// Returns the ticked rows of the expanded component detail views as ElementStIKP.
        /// </summary>
        IEnumerable<ElementStIKP> IStanKartotekiSrodkowListaView.WybraneElementyST => gridViewSrodkiTrwale.DravodorExtension_GetSelectedRows<ElementStIKP>(0);

        /// <summary>
        /// Both setters discard the value, so this view shows neither text.
        /// </summary>
        string IStanKartotekiSrodkowListaView.InfoBrakSrodkowNaStanie { set { } }

        string IStanKartotekiSrodkowListaView.Stopka { set { } }


        public UC_StanKartotekiSrodkowLista()
        {
            InitializeComponent();

            XtraGridUtils<SrodekTrwalyIKP> _XtraGridUtilsSrodkiTrwale = new XtraGridUtils<SrodekTrwalyIKP>(this.gridViewSrodkiTrwale);
            // Created with no view. The CustomDrawCell and SelectionChanged handlers below supply
            // the view as their sender.
            _XtraGridUtilsElementyST = new XtraGridUtils<ElementStIKP>((GridView)null);
            // A row can be selected only when both events are attached and both return true. The
            // second predicate runs only after the first has returned true.
            _XtraGridUtilsElementyST.CanSelect += elementST => _OnWyswietlWyborElementuST != null && _OnDostepnyWyborElementuST != null && _OnWyswietlWyborElementuST(elementST) && _OnDostepnyWyborElementuST(elementST);

        }

        int IStanKartotekiSrodkowListaView.IloscST()
        {
            return gridViewSrodkiTrwale.DataRowCount;
        }

        /// <summary>
        /// iloscWierszy is not used. The source delegate is called with 0 and Int32.MaxValue, and
        /// its result replaces the grid's data source in one step.
        /// </summary>
        void IStanKartotekiSrodkowListaView.WyswietlStanKartotekiSrodkow(int iloscWierszy)
        {
            this.dbgXSrodkiTrwale.DataSource = _OnStronicowaneZrodloDanychSelect(0, Int32.MaxValue);
        }

        bool IWidokBazowy.Visible
        {
            get { return dbgXSrodkiTrwale.Visible; }
            // Hiding the grid also switches the control background to AppWorkspace, and showing it
            // restores Control.
            set { dbgXSrodkiTrwale.Visible = value; this.BackColor = value ? SystemColors.Control : SystemColors.AppWorkspace; }
        }

        #region deklaracje zmiennych

        /// <summary>
        /// Each font is created on first use in gridView_RowCellStyle from the font of the first
        /// cell styled, then reused for every later cell.
        /// </summary>
        Font _FontWybrany = null!;
        Font _FontInny = null!;

        #endregion

        #region Zdarzenia kontrolki

        private void gridViewSrodkiTrwale_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnLp)
                e.DisplayText = e.DravodorExtension_Lp();
        }

        private void gridViewElementyST_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // This matches unbound columns past the first, such as Lp, and appends the view's data
            // row count. For example, with 12 data rows the row number is followed by /12.
            if (e.Column.FieldName == string.Empty && e.Column.VisibleIndex > 0)
                e.DisplayText = $"{e.DravodorExtension_Lp()}/{((DevExpress.XtraGrid.Views.Grid.GridView)sender).DataRowCount}";
        }

        private void gridViewElementyST_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _XtraGridUtilsElementyST.SelectionChanged(sender, e);
        }

        private void gridViewElementyST_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            _XtraGridUtilsElementyST.CustomDrawCell(sender, e);

            // Only the first column is redrawn, and only when both predicates are attached.
            // Otherwise the shared utility's drawing stands.
            if (_OnWyswietlWyborElementuST != null && _OnDostepnyWyborElementuST != null && e.Column.VisibleIndex == 0)
            {
                GridView gv = (GridView)sender;
                ElementStIKP elementST = (ElementStIKP)gv.GetRow(e.RowHandle);

                // Setting Handled suppresses the grid's default drawing, so in both branches the
                // cell shows only what the extension calls draw.
                if (!_OnWyswietlWyborElementuST(elementST))
                {
                    gv.DravodorExtension_DrawDetailButton(e);
                    e.Handled = true;
                }
                else if (!_OnDostepnyWyborElementuST(elementST))
                {
                    gv.DravodorExtension_DrawDetailButton(e);
                    gv.DravodorExtension_DrawImage(e, imgList);
                    e.Handled = true;
                }
            }
        }

        private void gridViewSrodkiTrwale_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            sender.SetDetailViewGridFont(e);

            // Clears any selection carried in the detail at relation index 0 of the expanded asset
            // row, which is the same index WybraneElementyST reads. Returns early when that row
            // has no such detail view.
            GridView view = (GridView)gridViewSrodkiTrwale.GetDetailView(e.RowHandle, 0);
            if (view == null) return;
            int[] rows = view.GetSelectedRows();
            foreach (int item in rows)
            {
                view.UnselectRow(item);
            }
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Unbound columns and the first column keep their default style.
            if (e.Column.FieldName == string.Empty || e.Column.VisibleIndex == 0)
                return;

            GridView gv = (GridView)sender;
            if (gv.IsValidRowHandle(e.RowHandle))
            {
                // Every row in both views must be an ElementBazowyIKP, or this cast throws.
                if (((ElementBazowyIKP)gv.GetRow(e.RowHandle)).Wybrany)//jezeli  element jest wybrany do zlecenia (protokolu)
                {
                    if (e.Column.FieldName == "ImieUzytkownikaST" || e.Column.FieldName == "NazwiskoUzytkownikaST")
                    {
                        if (_FontWybrany == null)
                            _FontWybrany = new Font(e.Appearance.Font, FontStyle.Bold);

                        e.Appearance.Font = _FontWybrany;

                    }
                }
                else
                {
                    if (_FontInny == null)
                        _FontInny = new Font(e.Appearance.Font, FontStyle.Italic);

                    e.Appearance.Font = this._FontInny;

                    // Cells with a Highlight or MediumBlue background keep their fore color, and
                    // all other cells get gray text.
                    if (e.Appearance.BackColor != SystemColors.Highlight && e.Appearance.BackColor != Color.MediumBlue)    
                        e.Appearance.ForeColor = Color.Gray;
                }
            }
        }
        private void gridViewSrodkiTrwale_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            gridView_RowCellStyle(sender, e);
        }

        private void gridViewElementyST_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            gridView_RowCellStyle(sender, e);
        }

        private void gridViewElementyST_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Expanded component rows only get the detail font. Unlike asset rows, their detail's
            // selection is not cleared.
            sender.SetDetailViewGridFont(e);
        }




        #endregion
    }
}
