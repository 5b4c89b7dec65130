/*
 * Picker view model for GrupaSrodkow whose only own step is to supply a new GrupySrodkowParameter
 * as its list parameter.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class GrupySrodkowWyborViewModel : PickViewModel<GrupaSrodkow>
    {
        protected override BaseParameter CreateListParameter()
        {
            return new GrupySrodkowParameter();
        }
    }
}
