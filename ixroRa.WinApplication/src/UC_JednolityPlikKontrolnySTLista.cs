/*
 * Connects the list control's grid of JpkST records to its view model and wires the two XML
 * buttons to view model commands.
 */
using DevExpress.Utils.MVVM;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Lista JPK ST_KR
    /// </summary>
    public partial class UC_JednolityPlikKontrolnySTLista : UC_ListView
    {
        public UC_JednolityPlikKontrolnySTLista()
        {
            InitializeComponent();
        } // UC_JednolityPlikKontrolnySTLista

        /// <summary>
        /// Inicjowanie powiązań UI z ViewModel
        /// </summary>
        public override void InitializeBindings()
        {
            // The base class takes the grid view and returns a fluent binding API typed to this
            // view model, used for the extra bindings below.
            var fluent = base.InitializeBindings<JednolityPlikKontrolnySTListaViewModel, JpkST>(gvJpkST);

            fluent.BindCommand(btnZapiszXml, vm => vm.ZapiszXmlJpkST);
            fluent.BindCommand(btnOdczytajXml, vm => vm.OdczytajXmlJpkST);
            // The button caption follows the view model's OdczytajXmlOpis, replacing the text set
            // in the designer.
            fluent.SetBinding(btnOdczytajXml, btn => btn.Text, vm => vm.OdczytajXmlOpis);

        } // InitializeBindings

    } // UC_JednolityPlikKontrolnySTLista
} // ixroRa.WinApplication
