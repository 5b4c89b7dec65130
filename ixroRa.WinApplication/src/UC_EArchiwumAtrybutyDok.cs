using System.Windows.Forms;
using ixroRa.WinApplication.Controls.Dialogs;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Services.Proxy;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Kontrolka prezentująca listę atrybutów dla dokumentu e-archiwum
    /// </summary>
    public partial class UC_EArchiwumAtrybutyDok : UC_ListView
    {
        #region Konstruktor

        /// <summary>
        /// Inicjalizacja nowej instancji <see cref="UC_EArchiwumAtrybutyDok"/> class.
        /// </summary>
        public UC_EArchiwumAtrybutyDok()
        {
            InitializeComponent();           
            
            // Lp and Nazwa have fixed widths, so with auto width the Wartosc column takes the rest
            // of the grid's width.
            gvAtrybuty.OptionsView.ColumnAutoWidth = true;
            
            // Ukrywamy przyciski dodawania i usuwania
            btnDodaj.Visible = false;
            btnUsun.Visible = false;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Bindowanie kontrolek z vm
        /// </summary>
        public override void InitializeBindings()
        {
            // The grid shows AtrybutDok rows supplied by the view model; adding and removing are
            // hidden above.
            base.InitializeBindings<EArchiwumAtrybutyDokViewModel, AtrybutDok>(gvAtrybuty);
          
        }

        #endregion
    }
}
