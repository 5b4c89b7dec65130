/*
 * Edits one driver assignment. Konfiguruj copies its dates and driver into bindable properties and
 * a user picker. Zapisz writes them back and, after a successful SaveChanges, attaches the picked
 * user and closes with Result true.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class KierowcySzczegolyViewModel : DetailViewModel<PrzydzialKierowcy>
    {
        #region "Właściwości"
        public virtual DateTime OdDnia { get; set; }
        public virtual DateTime DoDnia { get; set; }
        #endregion

        #region "Właściwości pomocnicze"
        private UzytkownicySTWyborViewModel UzytkownicySTWyborVM { get; }
        #endregion

        public KierowcySzczegolyViewModel()
        {
            UzytkownicySTWyborVM = CreateChildViewModel<UzytkownicySTWyborViewModel>();
        }

        protected override void Konfiguruj()
        {
            OdDnia = _Entity.OdDnia;
            // DateTime.MinValue marks a missing end date because this DoDnia cannot be null.
            // Zapisz turns MinValue back into null, so an open-ended assignment stays open-ended
            // after saving.
            DoDnia = _Entity.DoDnia ?? DateTime.MinValue;

            UzytkownicySTWyborVM.Selected = _Entity.UzytkownikST;
        }

        [Command]
        public override void Zapisz()
        {
            _Entity.OdDnia = OdDnia;
            _Entity.DoDnia = DoDnia == DateTime.MinValue ? (DateTime?)null : DoDnia;
            _Entity.IdUzytkownikaST = UzytkownicySTWyborVM.Selected?.IdUzytkownikaST ?? Guid.Empty;

            if (SaveChanges())
            {
                _Entity.UzytkownikST = UzytkownicySTWyborVM.Selected;
                Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
