/*
 * Dialog form that lists JPK_ST_KR control files: it registers a JpkST database context factory
 * and a data-access object as services, then binds itself to its view model set in the designer.
 */
using System.Windows.Forms;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class Form_JednolityPlikKontrolnyST : DXForm
    {
        public Form_JednolityPlikKontrolnyST()
        {
            InitializeComponent();
        }
        protected override void InitializeServices()
        {
            // Registered under an explicit string key, unlike the data-access object on the next
            // line, which is registered without one.
            this.RegisterService("DbContextFactory:JpkST", new DefaultDbContextFactory<JpkST>());
            this.RegisterService(new JednolityPlikKontrolnyDAL());
        }

        protected override void InitializeBindings()
        {
            this.InitializeBindings<JednolityPlikKontrolnySTViewModel>();
        }
    }
}
