/*
 * Shows policy rows in a grid bound to the view model's entity list and selected entity, and
 * routes the Dodaj, Usuń and eArchiwum buttons to its commands; the Lp. column has no field and
 * gets its text row by row.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Base;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class UC_PolisySrodkaTransportu : DXUserControl
    {
        public UC_PolisySrodkaTransportu()
        {
            InitializeComponent();
        }
        public override void InitializeBindings()
        {
            base.InitializeBindings<PolisySrodkaTransportuViewModel>()
                  .BindCommand(btnDodaj, vm => vm.Dodaj())
                  .BindCommand(btnUsun, vm => vm.Usun())
                  .BindCommand(btnEArchiwum, vm => vm.PrzegladajEArchiwum())                  
                  .DbgBinding(gcPolisy, vm => vm.EntityList)
                  .DbgBinding(gvPolisy, vm => vm.SelectedEntity);
        }

        private void gvPolisy_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // gridColumnLp has no FieldName, so its cells get text only from this handler; every
            // other column keeps its default text.
            if (e.Column == gridColumnLp)
            {
                e.DisplayText = e.DravodorExtension_Lp();
            }
        }
    }
}
