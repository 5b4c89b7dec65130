/*
 * Picker for trip purposes; all its behaviour comes from PickViewModel<CelPrzejazdu>.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;


namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class CelePrzejazdowWyborViewModel : PickViewModel<Models.CelPrzejazdu>
    {
    }
}
