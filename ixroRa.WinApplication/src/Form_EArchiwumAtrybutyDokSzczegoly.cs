/*
 * Dialog for one document attribute: the designer lays out a name editor and a value editor, and
 * the bindings tie them to Nazwa and Wartosc of EArchiwumAtrybutyDokSzczegolyViewModel. The name
 * editor is read-only and skipped by Tab, so only the value can be changed.
 */
using System.Windows.Forms;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.WinApplication.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using ixroRa.WinApplication.Models;
using System.Linq.Expressions;
using ixroRa.WinApplication.Services;
using ixroRa.WinApplication.Services.Proxy;
using ixroRa.WinApplication.Helpers;
using DevExpress.XtraTab;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Controls.Dialogs;

namespace ixroRa.WinApplication
{   
    public partial class Form_EArchiwumAtrybutyDokSzczegoly : DXDetailForm
    {    
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Form_EArchiwumAtrybutyDokSzczegoly()
            : base()
        {
            // Creates edbNazwa and edbWartosc, so it has to run before InitializeBindings, which
            // references both fields.
            InitializeComponent();
           
        }

        #endregion

        #region Metody

        /// <summary>
        /// Bindowanie kontrolek z vm
        /// </summary>
        protected override void InitializeBindings()
        {
            var fluentApi = base.InitializeBindings<EArchiwumAtrybutyDokSzczegolyViewModel>();           
            // The editor is read-only, so this binding only displays the name.
            fluentApi.SetBinding(edbNazwa, edb => edb.EditValue, vm => vm.Nazwa);
            // Wartosc is the one value the user can edit in this dialog.
            fluentApi.SetBinding(edbWartosc, edb => edb.EditValue, vm => vm.Wartosc);                  
        }       

        #endregion   
}
}
