/*
 * Edits one inspection through bindable copies of its fields. Konfiguruj fills them and the
 * inspection-kind picker from the entity. Zapisz writes them back, strips the comment, cuts both
 * dates to midnight and saves. The picked kind object is attached to the entity, and the window
 * closed with Result true, only after SaveChanges succeeds; on failure the window stays open.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class BadaniaTechniczneSzczegolyViewModel : DetailViewModel<BadanieTechniczne>
    {
        #region "Właściwości"
        public virtual DateTime DataBadania { get; set; }
        public virtual DateTime WazneDoDnia { get; set; }
        public virtual string Komentarz { get; set; }
        #endregion

        #region "Właściwości pomocnicze"
        public RodzajeBadanWyborViewModel RodzajeBadanWyborVM { get; }
        #endregion

        public BadaniaTechniczneSzczegolyViewModel()
        {
            RodzajeBadanWyborVM = CreateChildViewModel<RodzajeBadanWyborViewModel>();
        }

        protected override void Konfiguruj()
        {
            DataBadania = _Entity.DataBadania;
            WazneDoDnia = _Entity.WazneDoDnia;
            Komentarz = _Entity.Komentarz;
            RodzajeBadanWyborVM.Selected = _Entity.RodzajBadania;
        }

        [Command]
        public override void Zapisz()
        {
            // Komentarz must not be null here; new inspections start with an empty string.
            Komentarz = Komentarz.Trim();

            _Entity.DataBadania = DataBadania.Date;
            _Entity.WazneDoDnia = WazneDoDnia.Date;
            _Entity.Komentarz = Komentarz;
            // With no kind picked, the id is stored as 0.
            _Entity.IdRodzajuBadania = RodzajeBadanWyborVM.Selected?.IdRodzajuBadania ?? 0;

            if (SaveChanges())
            {
                _Entity.RodzajBadania = RodzajeBadanWyborVM.Selected;
                Result = true;
                _CurrentWindowService.Close();
            }
        }
    }
}
