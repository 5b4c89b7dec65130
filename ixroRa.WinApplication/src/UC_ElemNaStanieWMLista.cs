/*
 * Shows elements on stock in a grid where rows are picked with check boxes, and each row can
 * expand into a card view of its codes. The presenter fills the grid through
 * WyswietlElementyNaStanieWM, and the checked rows come back through WybraneElementyNaStanieWM.
 * Moving the current row turns the two protocol buttons on or off. Each button raises its event
 * with the current row. Rows that fail DostepnyWyborElementu cannot be checked and show a warning
 * image.
 */
namespace ixroRa.WinApplication
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    /// <summary>
    /// Lista elementów na stanie WM na małe ekrany
    /// </summary>
    [Presenter(typeof(ElemNaStanieWMListaPresenter))]
    public sealed partial class UC_ElemNaStanieWMLista : UC_Bazowa, IElemNaStanieWMListaView
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_ElemNaStanieWMLista()
        {
            // This must run first, because the grid view wrapped below is created inside
            // InitializeComponent.
            this.InitializeComponent();

            var gridViewUtils = new XtraGridUtils<ElementNaStanieWM>(this.gridViewElemNaStanieWM);

            // A row may be checked only when its DostepnyWyborElementu returns true. The same test
            // drives the warning icon below, so the icon marks exactly the rows that cannot be
            // checked.
            gridViewUtils.CanSelect += elementNaStanieWM =>
                {
                    return elementNaStanieWM.DostepnyWyborElementu();
                };

            gridViewUtils.DrawCell += e =>
                {
                    // Dla elementów, które nie będą dostępne do pobrania pokazujemy obrazek ostrzegający
                    if (e.Column.VisibleIndex == 0)
                    {
                        var elementNaStanieWM = (ElementNaStanieWM)this.gridViewElemNaStanieWM.GetRow(e.RowHandle);
                        if (elementNaStanieWM.DostepnyWyborElementu() == false)
                        {
                            // Setting Handled replaces the default painting of the cell. The
                            // detail expand button is therefore drawn by hand before the image, or
                            // it would disappear.
                            this.gridViewElemNaStanieWM.DravodorExtension_DrawDetailButton(e);
                            this.gridViewElemNaStanieWM.DravodorExtension_DrawImage(e, this.imgList, 0);
                            e.Handled = true;
                        }
                    }
                };
        }

        #region Event Handlers

        /// <inheritdoc/>
        protected override void OnFormLoad()
        {
        }

        #endregion Event Handlers

        #region IElemNaStanieWMListaView Members

        /// <summary>
        /// Wyświetlenie Kodów elementu na stanie WM
        /// </summary>
        event Func<Guid, Guid, KodyZakupu> IElemNaStanieWMListaView.OnWyswietlKodyElementuNaStanieWM
        {
            // Handlers are thrown away, so this event never fires from this control.
            add { }
            remove { }
        }

        /// <summary>
        /// Wyświetlenie protokołu dostawy
        /// </summary>
        public event Action<ElementNaStanieWM> OnWyswietlProtokol;

        /// <summary>
        /// Wyświetlenie protokołu wydania
        /// </summary>
        public event Action<ElementNaStanieWM> OnWyswietlProtokolWydania;

        /// <inheritdoc />
        IObslugaSortowania IElemNaStanieWMListaView.ObslugaSortowania => null;

        /// <inheritdoc />
        IEnumerable<ElementNaStanieWM> IElemNaStanieWMListaView.WybraneElementyNaStanieWM =>
            this.gridViewElemNaStanieWM.DravodorExtension_GetSelectedRows<ElementNaStanieWM>();

        /// <inheritdoc/>
        void IElemNaStanieWMListaView.WyswietlElementyNaStanieWM(ElementyNaStanieWM elementyNaStanieWM)
        {
            // With null, the type is bound instead, so the grid keeps its column schema but shows
            // no rows.
            if (elementyNaStanieWM == null)
            {
                this.bsElemNaStanieWM.DataSource = typeof(ElementNaStanieWM);
                return;
            }

            this.bsElemNaStanieWM.DataSource = elementyNaStanieWM;
        }

        #endregion IElemNaStanieWMListaView Members

        #region Zdarzenia wyzwalane przez kontrolki

        private void btnProtokol_Click(object sender, EventArgs e)
        {
            // Current is null only when no row is current, and then this button has already been
            // disabled.
            this.WywolajZdarzenie(this.OnWyswietlProtokol, (ElementNaStanieWM)this.bsElemNaStanieWM.Current);
        }

        private void btnProtokolBufor_Click(object sender, EventArgs e)
        {
            this.WywolajZdarzenie(this.OnWyswietlProtokolWydania, (ElementNaStanieWM)this.bsElemNaStanieWM.Current);
        }

        private void bsElemNaStanieWM_CurrentChanged(object sender, EventArgs e)
        {
            var current = (ElementNaStanieWM)this.bsElemNaStanieWM.Current;
            this.btnProtokol.Enabled = current != null;
            // An example: a current row whose IdProtokoluBufor is null enables Protokół but leaves
            // Protokół wydania disabled.
            this.btnProtokolBufor.Enabled = current != null && current.IdProtokoluBufor != null;
        }

        private void gridViewElemNaStanieWM_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // The expanded card detail view gets its font set here.
            DXGridControlUtils.SetDetailViewGridFont(sender, e);
        }

        #endregion Zdarzenia wyzwalane przez kontrolki
    }
}
