/*
 * Holds a set of chosen SKod codes and their text summary. WybierzKody opens the code list with
 * the current codes. On confirmation it replaces them and rebuilds Opis, while UsunKody clears
 * both.
 */
using DevExpress.Mvvm.DataAnnotations;

using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.Framework;

using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SKodowWyborViewModel : BaseViewModel
    {
        public virtual string Opis { get; set; }
        public SKody Kody { get; private set; }

        public SKodowWyborViewModel()
        {
            Kody = new SKody();
        }

        [Command]
        public void WybierzKody()
        {
            var parameter = new CheckedListParameter<SKod>(Kody) { EnableSelection = true };
            WindowService.Show("Form_SKodow", null, parameter, this);
            // A cancelled dialog leaves the previous codes and Opis untouched.
            if (parameter.Result)
            {
                Kody.Clear();
                Kody.AddRange(parameter.SelectedEntities);
                // Opis lists the symbols in selection order; for example, codes "A" and "B" give
                // "A, B".
                Opis = string.Join(", ", Kody.Select(k => k.Symbol));
            }
        }

        [Command]
        public void UsunKody()
        {
            Kody.Clear();
            Opis = string.Empty;
        }
    }
}
