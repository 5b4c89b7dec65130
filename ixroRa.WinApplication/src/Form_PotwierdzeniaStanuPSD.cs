/*
 * Shows the UC_PotwierdzeniaStanuPSDLista list and a Zamknij button that closes with Cancel,
 * backed by PotwierdzeniaStanuPSDViewModel.
 */
using System.Windows.Forms;

using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Properties;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    public partial class Form_PotwierdzeniaStanuPSD : DXForm
    {
        public Form_PotwierdzeniaStanuPSD()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
			// The factory is registered under an explicit string key, so consumers must ask for it
			// by that exact key; StanKartotekiPsdDB is registered without one.
			RegisterService("DbContextFactory:PotwierdzenieStanuPsdKonfig", new DefaultDbContextFactory<PotwierdzenieStanuPsdKonfig>());
            RegisterService(new StanKartotekiPsdDB());
        }

        protected override void InitializeBindings()
        {
            InitializeBindings<PotwierdzeniaStanuPSDViewModel>();
        }
    }
}
