/*
 * Edits a CelPrzejazdu through the base detail view model; the save command sets Result to true
 * and closes the current window only when SaveChanges returns true, otherwise the window stays
 * open.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels {
    [POCOViewModel]
    public class CelePrzejazdowSzczegolyViewModel : DetailViewModel<CelPrzejazdu> {
        public CelePrzejazdowSzczegolyViewModel(IDetailUnitOfWork uow)
            : base(uow) { }

        [Command]
        public override void Zapisz() {
            if (SaveChanges()) {
                Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
