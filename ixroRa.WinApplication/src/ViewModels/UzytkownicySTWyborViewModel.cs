/*
 * A picker for UzytkownikST whose list opens in selection mode, limited through
 * UzytkownicySTParameter to users with Aktywny true and Obiegowka false.
 */
namespace ixroRa.WinApplication.ViewModels {
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class UzytkownicySTWyborViewModel : PickViewModel<UzytkownikST>
    {
        protected override BaseParameter CreateListParameter()
        {
            return new UzytkownicySTParameter
            {
                EnableSelection = true,
                Aktywny = true,
                Obiegowka = false
            };
        }
    }
}
