/*
 * List view of SKod codes loaded from the code dictionary. Browsing is disabled, and
 * multi-selection is capped at five codes. Incoming selections are swapped for the matching loaded
 * entities by IdKodu.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.Common.FENTALIN;

using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SKodowListaViewModel : ListViewModel<SKod>
    {
        [ServiceProperty]
        public virtual ISKodyDB _SKodyDB { get { throw new NotSupportedException(); } }

        protected override System.Collections.Generic.IEnumerable<SKod> GetEntities()
        {
            return _SKodyDB.WczytajSlownikKodowLookup(
                false,
                false,
                false,
                false,
                true,
                false,
                null);
        }

        protected override void Konfiguruj()
        {
            EnableBrowse = false;
        }

        [Command]
        public override void Wybierz()
        {
            // The limit applies only in multi-select mode; choosing six codes shows a message and
            // leaves the selection unconfirmed.
            if ((MultiSelect) && (SelectedEntities.Count > 5))
            {
                _MessageBoxService.ShowInformation("Liczba wybranych kodów nie może przekraczać 5.");
                return;
            }

            base.Wybierz();
        }

        protected override void SetSelection(System.Collections.Generic.IEnumerable<SKod> selectedEntities)
        {
            // Do SelectedEntities przypisuje wczytane kody z EntityList ze wskazaniem na ID selectedEntities,
            // dzieki temu zawsze otrzymamy prawidlowy Symbol (wczytany z bazy)
            var selected = EntityList.Join(selectedEntities, kod => kod.IdKodu, tmp => tmp.IdKodu, (kod, tmp) => kod);
            SelectedEntities = selected.ToList();
        }
    }
}
