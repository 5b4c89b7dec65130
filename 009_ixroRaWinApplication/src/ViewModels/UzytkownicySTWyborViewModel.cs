/*
 * Picker view model for UzytkownikST rows: it is built through ViewModelSource, lists users
 * through the parameter below and shows the chosen user's ImieNazwisko as its text.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class UzytkownicySTWyborViewModel : PickViewModel<UzytkownikST>
    {
        public static UzytkownicySTWyborViewModel Create()
        {
            return ViewModelSource.Create<UzytkownicySTWyborViewModel>();
        }

        protected override string GetSelectedText()
        {
            return Selected.ImieNazwisko;
        }

        protected override BaseParameter CreateListParameter()
        {
            // Only users with Aktywny true and Obiegowka false are requested, with selection
            // turned on.
            return new UzytkownicySTParameter() { EnableSelection = true, Aktywny = true, Obiegowka = false };
        }
    }
}
