/*
 * Shows a read-only DevExpress grid of protocol elements, each with an expandable card-view level
 * of codes. The view method loads all rows in one call, so the grid is not paged. The Visible
 * property toggles only the grid and recolours the control behind it. Row numbers and detail fonts
 * are applied through grid events as rows are drawn or expanded.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [Presenter(typeof(StanKartotekiElemProtokolowListaPresenter))]
    public sealed partial class UC_StanKartotekiElemProtokolowLista : UC_Bazowa, IStanKartotekiElemProtokolowListaView
    {
        public UC_StanKartotekiElemProtokolowLista()
        {
            // Must run before the next line, which needs gridViewElementyProtokolow to exist.
            InitializeComponent();

            // The helper is not stored in a field; only its construction against the grid view is
            // used.
            new XtraGridUtils<ElementProtokoluIKP>(gridViewElementyProtokolow);
        }

        #region IStanKartotekiElemProtokolowListaView

        /// <summary>
        /// Wyświetlany komunikat informujący o braku omawianych elementów protokołów na stanie
        /// </summary>
        string IStanKartotekiElemProtokolowListaView.InfoBrakElemProtokolowNaStanie
        {
            set { }
        }

        /// <summary>
        /// Stopka kontrolki
        /// </summary>
        string IStanKartotekiElemProtokolowListaView.Stopka
        {
            set { }
        }

        /// <summary>
        /// Wyświetlenie stany kartoteki elementów protokołów
        /// </summary>
        /// <param name="iloscWierszy">Ilość wierszy</param>
        void IStanKartotekiElemProtokolowListaView.WyswietlStanKartotekiElemProtokolow(int iloscWierszy)
        {
            // Requests rows from offset 0 with int.MaxValue as the count, so the whole result set
            // is bound at once.
            dbgXElementyProtokolow.DataSource = _OnStronicowaneZrodloDanychSelect(0, int.MaxValue);
        }

        #endregion IStanKartotekiElemProtokolowListaView

        #region IWidokBazowy

        /// <summary>
        /// Ustaw widoczność na widoku
        /// </summary>
        bool IWidokBazowy.Visible
        {
            // Reports the grid's visibility, not the user control's own.
            get { return dbgXElementyProtokolow.Visible; }
            set
            {
                dbgXElementyProtokolow.Visible = value;
                // With the grid hidden, the exposed area shows AppWorkspace instead of Control.
                BackColor = (value) ? SystemColors.Control : SystemColors.AppWorkspace;
            }
        }

        #endregion IWidokBazowy

        #region Zdarzenia kontrolek

        /// <summary>
        /// Obsługa zdarzenia wygenerowania wyświetlanego tekstu dla wskazanej kolumny
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Dane zdarzenia</param>
        private void gridViewElementyProtokolow_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Numeracja (Lp.)
            if (e.Column == gridColumnLp)
                e.DisplayText = DevExpressExtensions.DravodorExtension_Lp(e);
        }

        private void gridViewElementyProtokolow_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // Runs after expansion, when the detail view exists and can take the font.
            DXGridControlUtils.SetDetailViewGridFont(sender, e);
        }

        #endregion Zdarzenia kontrolek
    }
}
