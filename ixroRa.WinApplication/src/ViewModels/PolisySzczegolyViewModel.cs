/*
 * Edit form for one policy. Konfiguruj copies the entity into bindable properties and into two
 * picker child view models (policy kind and insurer). Zapisz writes them back, turning each picked
 * item into its id. It then saves, and only on success attaches the picked objects, sets Result
 * and closes the window.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class PolisySzczegolyViewModel : DetailViewModel<Polisa>
    {
        public virtual string Numer { get; set; }

        public virtual DateTime OdDnia { get; set; }

        public virtual DateTime DoDnia { get; set; }

        public virtual decimal Skladka { get; set; }

        private RodzajePolisWyborViewModel RodzajePolisWyborVM { get; }

        private TowarzystwaUbezpieczenioweWyborViewModel TowarzystwaUbezpieczenioweWyborVM { get; }

        public PolisySzczegolyViewModel()
        {
            // Both pickers are created with no parameter; their selection is set later in
            // Konfiguruj.
            RodzajePolisWyborVM = CreateChildViewModel<RodzajePolisWyborViewModel>(null);
            TowarzystwaUbezpieczenioweWyborVM = CreateChildViewModel<TowarzystwaUbezpieczenioweWyborViewModel>(null);
        }

        protected override void Konfiguruj()
        {
            Numer = _Entity.Numer;
            OdDnia = _Entity.OdDnia;
            DoDnia = _Entity.DoDnia;
            Skladka = _Entity.Skladka;
            RodzajePolisWyborVM.Selected = _Entity.RodzajPolisy;
            TowarzystwaUbezpieczenioweWyborVM.Selected = _Entity.TowarzystwoUbezpieczeniowe;
        }

        [Command]
        public override void Zapisz()
        {
            // Numer must not be null here; trimming also updates the bound field so the form shows
            // the stored value.
            Numer = Numer.Trim();

            _Entity.Numer = Numer;
            // Only the date part is stored, so a time picked in the editor is dropped.
            _Entity.OdDnia = OdDnia.Date;
            _Entity.DoDnia = DoDnia.Date;
            _Entity.Skladka = Skladka;
            // With nothing picked the id becomes 0.
            _Entity.IdRodzajuPolisy = RodzajePolisWyborVM.Selected?.IdRodzajuPolisy ?? 0;
            _Entity.IdTowarzystwaUbezpieczeniowego = TowarzystwaUbezpieczenioweWyborVM.Selected?.IdTowarzystwaUbezpieczeniowego ?? 0;

            if (SaveChanges())
            {
                // Navigation objects are attached only after a successful save; on failure the
                // window stays open with the edits.
                _Entity.RodzajPolisy = RodzajePolisWyborVM.Selected;
                _Entity.TowarzystwoUbezpieczeniowe = TowarzystwaUbezpieczenioweWyborVM.Selected;
                Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
