/*
 * Holds one WyroznikSTElemST, created in the constructor and exposed without a setter, so the
 * instance stays the same for the view model's life.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class WyroznikSTElemSTViewModel : BaseViewModel
    {
        public WyroznikSTElemSTViewModel()
        {
            this.Wyroznik = new WyroznikSTElemST();
        }

        public WyroznikSTElemST Wyroznik { get; }
    }
}
