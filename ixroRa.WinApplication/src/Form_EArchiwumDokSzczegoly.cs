/*
 * Detail form for an e-archive document. The designer places a tab control with a files tab,
 * selected first, and an attributes tab, each hosting a docked list user control. The form ties
 * itself to EArchiwumDokSzczegolyViewModel and binds no controls of its own; the embedded list
 * controls have their own InitializeBindings.
 */
using System.Windows.Forms;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using System.Linq.Expressions;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.Services.Proxy;
using ixroRa.WinApplication.Helpers;
using DevExpress.XtraTab;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Controls.Dialogs;
using ixroRa.WinApplication.ManageFile;
using DevExpress.Mvvm.UI.Interactivity;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication
{   
    /// <summary>
    /// Formatka szczegółów dla dokumentu E-archiwum
    /// </summary>
    public partial class Form_EArchiwumDokSzczegoly : DXDetailForm
    {      
        #region Konstruktor

        /// <summary>
        /// Inicjalizacja nowej instancji <see cref="Form_EArchiwumDokSzczegoly"/> class.
        /// </summary>
        public Form_EArchiwumDokSzczegoly()
            : base()
        {
            // Builds the tab control and both embedded list controls.
            InitializeComponent();     
        }        

        #endregion

        #region Metody

        /// <summary>
        /// Bindowanie kontrolek z vm
        /// </summary>
        protected override void InitializeBindings()
        {
            // The returned fluent API is ignored because this form has no control to bind
            // directly.
            base.InitializeBindings<EArchiwumDokSzczegolyViewModel>();
        }
      
        #endregion           
    }
}
