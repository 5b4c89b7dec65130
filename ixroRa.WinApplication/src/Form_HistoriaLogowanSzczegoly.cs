/*
 * Shows a login's permissions as a read-only tree bound to the view model's Prawa, with rows
 * nested through IdOperacjiNadrz. Two paint handlers share a colour rule: group rows (Typ "G") get
 * bold black text on Coral at the top level or Beige when nested, and permission cells that do not
 * apply to a row's type are left blank.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.Models;
using System.Windows.Forms;
using ixroRa.WinApplication.Services.Proxy;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using ixroRa.WinApplication.Controls;
using ixroRa.WinApplication.Services;
using System.Linq.Expressions;
using System.IO.Compression;
using DevExpress.XtraTreeList.Columns;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Formatka szczegółów logowania
    /// </summary>
    public partial class Form_HistoriaLogowanSzczegoly : DXDetailForm
    {        
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Form_HistoriaLogowanSzczegoly()
            : base()
        {
            InitializeComponent();          
        }

        #endregion

        #region Metody

        /// <summary>
        /// Bindowanie kontrolek do vm
        /// </summary>
        protected override void InitializeBindings()
        {
            var fluentApi = base.InitializeBindings<HistoriaLogowanSzczegolyViewModel>();
            fluentApi.SetBinding(treeListPrawa, tree => tree.DataSource, vm => vm.Prawa);           
        }

        #endregion

        #region Eventy
        
        /// <summary>
        /// Setting Handled stops the tree painting a cell, so it shows empty; the Nazwa column
        /// matches no case and is always drawn.
        /// </summary>
        private void treeListPrawa_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // A node whose record is not a LogOperacjiWWWPrawo falls through and draws normally.
            var prawo = treeListPrawa.GetDataRecordByNode(e.Node) as LogOperacjiWWWPrawo;

            if (prawo != null)
            {
                switch(e.Column.FieldName)
                {
                    case "Odczyt":
                    case "Zmiana":
                    case "Dodawanie":
                    case "Usuwanie":
                        // Example: a row with Typ "O" shows only Wykonanie; a row with Typ "T"
                        // shows every permission column except Wykonanie.
                        e.Handled = prawo.Typ != "T";
                        break;
                    case "Wykonanie":
                        e.Handled = prawo.Typ != "O" ;
                        break;
                }

                // A "G" row is neither "T" nor "O", so all five permission cells are skipped;
                // filling them keeps the row's colour band unbroken.
                if (e.Handled && prawo.Typ == "G")
                {                   
                    e.Graphics.FillRectangle(prawo.IdOperacjiNadrz.HasValue ? Brushes.Beige : Brushes.Coral, e.Bounds);
                }
            }
        }

        private void treeListPrawa_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var prawo = treeListPrawa.GetDataRecordByNode(e.Node) as LogOperacjiWWWPrawo;
            if (prawo != null && prawo.Typ == "G")
            {
                // Same colours as the fill in the draw handler: Coral when there is no parent,
                // Beige when nested.
                e.Appearance.BackColor = prawo.IdOperacjiNadrz.HasValue ? Color.Beige : Color.Coral;            
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }
        #endregion
    }
}
