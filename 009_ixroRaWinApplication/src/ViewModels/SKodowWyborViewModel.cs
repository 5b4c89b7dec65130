/*
 * Holds the chosen SKod codes together with Opis, a comma-joined list of their symbols.
 * WybierzKody edits them in the Form_SKodow window through a CheckedListParameter, and UsunKody
 * clears both.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels {
    [POCOViewModel]
    public class SKodowWyborViewModel : BaseViewModel {

        public virtual string Opis { get; set; }
        public SKody Kody { get; private set; }

        public SKodowWyborViewModel() {
            Kody = new SKody();
        }

        [Command]
        public void WybierzKody() {

            var p = new CheckedListParameter<SKod>(Kody) { EnableSelection = true };
            WindowService.Show("WinApplication.Form_SKodow", null, p, this);
            // Kody is replaced only on a positive result; for example, symbols A and B give the
            // Opis "A, B".
            if (p.Result) {
                Kody.Clear();
                Kody.AddRange(p.SelectedEntities);
                Opis = string.Join(", ", Kody.Select(k => k.Symbol));
            }
        }

        [Command]
        public void UsunKody() {
            Kody.Clear();
            Opis = string.Empty;
        }
    }
}
