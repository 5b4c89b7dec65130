/*
 * Picks one RodzajBadania, adding nothing to the behaviour inherited from PickViewModel.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RodzajeBadanWyborViewModel : PickViewModel<RodzajBadania>
    {
    }
}
