/*
 * Container view model for fixed assets that owns a child list view model. It forwards its launch
 * parameter to that list during configuration.
 */
using System.ComponentModel.DataAnnotations;

using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;

using ixroRa.WinApplication.Framework;

using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SrodkiTrwaleViewModel : BaseViewModel
    {
        #region "Konstruktor"

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SrodkiTrwaleViewModel()
        {
            // The child list is created in the constructor, so it exists before Konfiguruj assigns
            // its parameter.
            SrodkiTrwaleListaVM = CreateChildViewModel<SrodkiTrwaleListaViewModel>();
        }

        #endregion

        #region "ViewModel ścieżki nawigacji"

        private SrodkiTrwaleListaViewModel SrodkiTrwaleListaVM { get; }

        #endregion

        /// <summary>
        /// Konfiguruje widok.
        /// </summary>
        protected override void Konfiguruj()
        {
            // The converter given for the COM case returns null, and whatever parameter results is
            // assigned to the child list.
            SrodkiTrwaleListaVM.Parameter = GetParameter<BaseParameter>(parameterCOM => null);
        }
    }
}
