/*
 * Lists SKod entries from _SKodyDB for selection. On closing in multi-select mode it limits the
 * selection to five codes, and it maps codes chosen earlier onto the loaded list by IdKodu.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels {
    [POCOViewModel]
    public class SKodowListaViewModel : ListViewModel<SKod> {

        [ServiceProperty]
        public virtual ISKodyDB _SKodyDB { get { throw new NotSupportedException(); } }

        protected override IEnumerable<SKod> GetEntities() {
            return _SKodyDB.WczytajSlownikKodowLookup(false, false, false, false, true, null);
        }

        [Command]
        public override void OnClosing(CancelEventArgs cancelEventArgs) {
            if (MultiSelect) {
                // Six or more codes cancel the close with a message; five or fewer go on to the
                // base closing logic.
                if (SelectedEntities.Count > 5) {
                    _MessageBoxService.ShowInformation("Liczba wybranych kodów nie może przekraczać 5.");
                    cancelEventArgs.Cancel = true;
                } else {
                    base.OnClosing(cancelEventArgs);
                }
            }
        }

        protected override void SetSelection(IEnumerable<SKod> selectedEntities) {
            // Incoming codes may be different instances, so they are matched by IdKodu and the
            // instances from EntityList are selected. Codes missing from the list are dropped.
            var result = from kod in EntityList
                         join tmp in selectedEntities on kod.IdKodu equals tmp.IdKodu
                         select kod;
            SelectedEntities = result.ToList();
        }
    }
}
