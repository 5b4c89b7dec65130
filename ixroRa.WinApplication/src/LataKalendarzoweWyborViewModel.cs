/*
 * View model for picking one calendar year and month, seeded with a fixed default of year 2000,
 * month 1. Konfiguruj then takes the year from ParametryST and loads the month list through the
 * ILataKalendarzoweDAL service. Konfiguruj does not change the selected month, so it stays month 1
 * unless a parent view model assigns it.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [POCOViewModel]
    public class LataKalendarzoweWyborViewModel : BaseViewModel
    {
        /// <summary>
        /// Kontener na obiekt klasa dostępu do danych
        /// </summary>
        protected ILataKalendarzoweDAL LataKalendarzoweDAL { get { return this.GetService<ILataKalendarzoweDAL>(); } }

        public virtual int Rok { get; set; }

        public virtual Miesiac Miesiac { get; set; }

        public virtual Miesiac[] MiesiacLista { get; set; }

        public virtual bool RokTylkoDoOdczytu { get; set; }

        public virtual bool MiesiacTylkoDoOdczytu { get; set; }

        public LataKalendarzoweWyborViewModel()
        {
            // Placeholder values that hold until Konfiguruj runs; only Rok is replaced there.
            this.Rok = 2000;
            this.Miesiac = Miesiac.Create(1);
        }

        [Command(false)]
        protected override void Konfiguruj()
        {
            this.Rok = this.ParametryST.Rok;

            this.MiesiacLista = this.LataKalendarzoweDAL.MiesiacLista();
        }

    }
}
