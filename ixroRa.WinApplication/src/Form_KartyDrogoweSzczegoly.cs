/*
 * Edits one road-card record in a detail form: InitializeComponent builds the editors, and
 * InitializeBindings links the card number, trip date, route description and start and end
 * odometer editors to matching KartyDrogoweSzczegolyViewModel properties.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using DevExpress.Mvvm.UI;
using DevExpress.Utils;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    public partial class Form_KartyDrogoweSzczegoly : DXDetailForm
    {
        public Form_KartyDrogoweSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            var fluentAPI = base.InitializeBindings<KartyDrogoweSzczegolyViewModel>();

            // The driver, trip-purpose and location pickers placed by the designer get no binding
            // in this method.
            fluentAPI.SetBinding(edbNumerKarty, edb => edb.EditValue, vm => vm.NumerKarty);
            fluentAPI.SetBinding(edbDataPrzejazdu, edb => edb.EditValue, vm => vm.DataPrzejazdu);
            fluentAPI.SetBinding(edbOpisTrasy, edb => edb.EditValue, vm => vm.OpisTrasy);
            fluentAPI.SetBinding(edbStanLicznikaNaPoczatek, edb => edb.EditValue, vm => vm.StanLicznikaNaPoczatek);
            fluentAPI.SetBinding(edbStanLicznikaNaKoniec, edb => edb.EditValue, vm => vm.StanLicznikaNaKoniec);
        }
    }
}
