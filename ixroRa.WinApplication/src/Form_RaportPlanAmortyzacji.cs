/*
 * Report-parameter form for the depreciation plan: it registers the data and report services and
 * binds the sort-order controls to RaportPlanAmortyzacjiViewModel.
 */
using ixroRa.WinApplication.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework.Services;
using ixroRa.WinApplication.Reports;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Plan Amortyzacji raport - Formatka
    /// </summary>
    public partial class Form_RaportPlanAmortyzacji : Form_RaportParametry
    {
        public Form_RaportPlanAmortyzacji()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            RegisterService(new FirmyDB());
            RegisterService((BaseDAL)new RodzajeAmortyzacjiDAL());
            RegisterService((BaseDAL)new RaportPlanAmortyzacjiDAL());
            RegisterService<RaportPlanAmortyzacji>(new ReportService<RaportPlanAmortyzacji>());
        }

        protected override void InitializeBindings()
        {
            var fluent = InitializeBindings<RaportPlanAmortyzacjiViewModel>();

            // Porzadek receives the radio item value: 0 sorts by inventory number, 1 by GUS asset
            // group.
            fluent.SetBinding(rgrPorzadek, rgr => rgr.EditValue, vm => vm.Porzadek);
            // The designer limits this spinner to whole numbers from 1 to 5, starting at 1.
            fluent.SetBinding(edbIloscZnakow, edb => edb.EditValue, vm => vm.IloscZnakow);
        }
    }
}
