/*
 * Builds a time range from two child selectors, a start and an end, in one of two modes.
 * LataKalendarzoweWybor picks which pair of children feeds RokOd, MiesiacOd, RokDo and MiesiacDo:
 * the calendar pair or the accounting-year pair. PoprawnyPrzedzialCzasu checks that the accounting
 * selections exist, then checks that the start is not later than the end.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [POCOViewModel]
    public class PrzedzialCzasuViewModel : BaseViewModel
    {
        private LataKalendarzoweWyborViewModel LataKalendarzoweOdVM { get; }
        private LataKalendarzoweWyborViewModel LataKalendarzoweDoVM { get; }
        private LataObrachunkoweWyborViewModel LataObrachunkoweOdVM { get; }
        private LataObrachunkoweWyborViewModel LataObrachunkoweDoVM { get; }

        public virtual bool LataKalendarzoweWybor { get; set; }

        public PrzedzialCzasuViewModel()
        {
            // Each child is registered under its own property name, so the two instances of each
            // type stay distinct.
            this.LataKalendarzoweOdVM = this.CreateChildViewModel<LataKalendarzoweWyborViewModel>(nameof(this.LataKalendarzoweOdVM));
            this.LataKalendarzoweDoVM = this.CreateChildViewModel<LataKalendarzoweWyborViewModel>(nameof(this.LataKalendarzoweDoVM));
            this.LataObrachunkoweOdVM = this.CreateChildViewModel<LataObrachunkoweWyborViewModel>(nameof(this.LataObrachunkoweOdVM));
            this.LataObrachunkoweDoVM = this.CreateChildViewModel<LataObrachunkoweWyborViewModel>(nameof(this.LataObrachunkoweDoVM));
            // Calendar mode is the default.
            this.LataKalendarzoweWybor = true;
        }

        [Command(false)]
        protected override void Konfiguruj()
        {
            // Fixing the months to 1 and 12 and locking them means a calendar range always covers
            // whole years, from January of RokOd to December of RokDo.
            this.LataKalendarzoweOdVM.Miesiac = Miesiac.Create(1);
            this.LataKalendarzoweDoVM.Miesiac = Miesiac.Create(12);
            this.MiesiacTylkoDoOdczytu = true;
        }

        /// <summary>
        /// In accounting mode these getters read RokObrachunkowy directly, so both selections must
        /// be non-null first; PoprawnyPrzedzialCzasu checks this before reading them.
        /// </summary>
        public int RokOd { get { return this.LataKalendarzoweWybor ? LataKalendarzoweOdVM.Rok : LataObrachunkoweOdVM.RokObrachunkowy.RokOd; } }
        public int MiesiacOd { get { return this.LataKalendarzoweWybor ? LataKalendarzoweOdVM.Miesiac.Lp : LataObrachunkoweOdVM.RokObrachunkowy.MiesiacOd; } }
        public int RokDo { get { return this.LataKalendarzoweWybor ? LataKalendarzoweDoVM.Rok : LataObrachunkoweDoVM.RokObrachunkowy.RokDo; } }
        public int MiesiacDo { get { return this.LataKalendarzoweWybor ? LataKalendarzoweDoVM.Miesiac.Lp : LataObrachunkoweDoVM.RokObrachunkowy.MiesiacDo; } }

        /// <summary>
        /// Write-only; setting it locks or unlocks the month on both calendar children together.
        /// </summary>
        public bool MiesiacTylkoDoOdczytu
        {
            set
            {
                LataKalendarzoweOdVM.MiesiacTylkoDoOdczytu = value;
                LataKalendarzoweDoVM.MiesiacTylkoDoOdczytu = value;
            }
        }

        public bool PoprawnyPrzedzialCzasu(out string blad)
        {
            // In accounting mode a missing start or end selection fails at once, with the same
            // message as a reversed range.
            if (LataKalendarzoweWybor || 
                (LataObrachunkoweOdVM.RokObrachunkowy != null && 
                LataObrachunkoweDoVM.RokObrachunkowy != null))
            {
                // && binds tighter than ||. Example: start 2023/5 and end 2023/3 fail, while start
                // 2023/5 and end 2023/5 pass, so a single month is a valid range.
                if (RokOd < RokDo || RokOd == RokDo && MiesiacOd <= MiesiacDo)
                {
                    blad = string.Empty;
                    return true;
                }
                else
                {
                    blad = "Niepoprawny przedział czasu.";
                    return false;
                }
            }
            else
            {
                blad = "Niepoprawny przedział czasu.";
                return false;
            }
        }
    }
}
