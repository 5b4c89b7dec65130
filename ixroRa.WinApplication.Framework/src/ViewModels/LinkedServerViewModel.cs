/*
 * Lets a Delphi COM client pick one linked server. The outer view model owns a child list of
 * Server entities. It gives that child a list parameter with selection enabled, and on SetResult
 * it writes the selected server as XML into the COM parameter. The child loads servers from the
 * IUtilsDAL service when it is configured, and it turns off browsing, editing, adding and
 * deleting, so it only offers a choice.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System;

namespace ixroRa.WinApplication.Framework.ViewModels
{
    [DevExpress.Mvvm.DataAnnotations.POCOViewModel]
    public class LinkedServerViewModel : BaseViewModel, ISupportParameterDelphiCOM
    {
        private LinkedServerListViewModel LinkedServerListVM { get; }

        public LinkedServerViewModel()
        {
            // The child is created in the constructor so that it exists before Konfiguruj assigns
            // its parameter.
            LinkedServerListVM = this.CreateChildViewModel<LinkedServerListViewModel>();
        }

        protected override void Konfiguruj()
        {
            ListViewParameter<Server> parameter = GetParameter((ParameterCOM parameterCOM) => new ListViewParameter<Server> { EnableSelection = true });
            // SetResult later reads SelectedEntity back from this same object through the child's
            // Parameter.
            LinkedServerListVM.Parameter = parameter;
        }

        void ISupportParameterDelphiCOM.SetResult()
        {
            // A result is written only when the view was opened with a ParameterCOM. Otherwise
            // SetResult does nothing.
            if (Parameter is ParameterCOM parameterCOM)
            {
                Server server = ((ListViewParameter<Server>)LinkedServerListVM.Parameter).SelectedEntity;
                parameterCOM.SetResult(ObslugaXml.ObiektDoXml(server));
            }
        }
    }

    [DevExpress.Mvvm.DataAnnotations.POCOViewModel]
    public class LinkedServerListViewModel : ListViewModel<Server>
    {
        [DevExpress.Mvvm.DataAnnotations.ServiceProperty]
        public virtual IUtilsDAL UtilsDAL
        {
            // This throws if the base getter itself runs. The POCO runtime overrides this virtual
            // property so that it returns the registered service.
            get { throw new NotSupportedException(); }
        }
        
        protected override System.Collections.Generic.IEnumerable<Server> GetEntities()
        {
            return UtilsDAL.LinkedServers();
        }

        protected override void Konfiguruj()
        {
            // The servers are loaded as soon as the list is configured.
            Refresh();
        }

        /// <summary>
        /// All four Can methods return false, so the list is read-only and used only for selection.
        /// </summary>
        protected override bool CanPrzegladaj()
        {
            return false;
        }

        protected override bool CanEdytuj()
        {
            return false;
        }

        protected override bool CanDodaj()
        {
            return false;
        }

        protected override bool CanUsun()
        {
            return false;
        }
    }
}
