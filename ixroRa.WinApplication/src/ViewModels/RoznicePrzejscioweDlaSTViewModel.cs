/*
 * Builds the transitional-differences report for fixed assets in one month. It filters by
 * organization, asset group, inventory number, four asset-type flags, an acquisition date range
 * and ownership types, and the organization, group, date range and ownership filters each come
 * from a child view model. UtworzRaport first refuses any month after the last depreciation run
 * reported by _FirmyDB. For printing only, it then fills the parameters with readable descriptions
 * built by the Opis helpers, and finally calls _RoznicePrzejscioweDlaSTDB.Generuj while a wait
 * form is shown.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RoznicePrzejscioweDlaSTViewModel : RaportParametryViewModel
    {
        [ServiceProperty]
        public virtual IFirmyDB _FirmyDB { get { throw new NotSupportedException(); } }
        [ServiceProperty]
        public virtual IRoznicePrzejscioweDlaSTDB _RoznicePrzejscioweDlaSTDB { get { throw new NotSupportedException(); } }

        public virtual DateTime Data { get; set; }
        public virtual bool PodrzedneOrganizacje { get; set; }
        /// <summary>
        /// Returns "wszystkie" when no organization is picked; otherwise it returns the
        /// organization's name, with a note added when subordinate units are included.
        /// </summary>
        private string OpisOrganizacji() { if (OrganizacjeWyborVM.Selected == null) return "wszystkie"; var opis = OrganizacjeWyborVM.Selected.Nazwa; if (PodrzedneOrganizacje) opis += " (uwzględniaj podrzędne)"; return opis; }
        public virtual bool PodrzedneGrupySr { get; set; }
        /// <summary>
        /// For example, group Numer 010 named Budynki with PodrzedneGrupySr set gives "010 -
        /// Budynki (uwzględniaj podrzędne)".
        /// </summary>
        private string OpisGrupySr() { if (GrupySrodkowWyborVM.Selected == null) return "wszystkie"; var opis = GrupySrodkowWyborVM.Selected.Numer + " - " + GrupySrodkowWyborVM.Selected.Nazwa; if (PodrzedneGrupySr) opis += " (uwzględniaj podrzędne)"; return opis; }
        public virtual string NumerInwentarzowy { get; set; }
        private string OpisWybranegoSrodka() { if (!string.IsNullOrWhiteSpace(NumerInwentarzowy)) return NumerInwentarzowy; return "wszystkie"; }
        public virtual bool StUmJedn { get; set; }
        public virtual bool StUmCzas { get; set; }
        public virtual bool WnipUmJedn { get; set; }
        public virtual bool WnipUmCzas { get; set; }
        /// <summary>
        /// For example, setting only StUmJedn and WnipUmCzas gives "ST um. jedn. | WNiP um. czas.";
        /// all four give "wszystkie"; none gives an empty string.
        /// </summary>
        private string OpisTypuST() { if (StUmJedn && StUmCzas && WnipUmJedn && WnipUmCzas) return "wszystkie"; var typy = new List<string>(); if (StUmJedn) typy.Add("ST um. jedn."); if (StUmCzas) typy.Add("ST um. czas."); if (WnipUmJedn) typy.Add("WNiP um. jedn."); if (WnipUmCzas) typy.Add("WNiP um. czas."); return string.Join(" | ", typy); }

        private ZakresDatViewModel ZakresDatVM { get; }
        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }
        private GrupySrodkowWyborViewModel GrupySrodkowWyborVM { get; }
        private TypyWlasnosciFiltrViewModel TypyWlasnosciFiltrVM { get; }

        public RoznicePrzejscioweDlaSTViewModel()
        {
            this.ZakresDatVM = this.CreateChildViewModel<ZakresDatViewModel>();
            this.OrganizacjeWyborVM = this.CreateChildViewModel<OrganizacjeWyborViewModel>();
            this.GrupySrodkowWyborVM = this.CreateChildViewModel<GrupySrodkowWyborViewModel>();
            this.TypyWlasnosciFiltrVM = this.CreateChildViewModel<TypyWlasnosciFiltrViewModel>();
        }

        protected override void Konfiguruj()
        {
            // The report month defaults to the first day of the month in the settings, and all
            // four type flags start on, so the first run covers every type.
            Data = new DateTime(ParametryST.Rok, ParametryST.Miesiac, 1);
            StUmJedn = true;
            StUmCzas = true;
            WnipUmJedn = true;
            WnipUmCzas = true;
        }

        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
        {
            var maxData = _FirmyDB.OstatnieNaliczenieAmortyzacji();
            // Compares the year and then the month only. For example, if the last run was in month
            // 5, month 6 of that year is refused, while month 5 or any earlier month passes.
            if ((Data.Year > maxData.Year) || ((Data.Year == maxData.Year) && (Data.Month > maxData.Month)))
            {
                this._MessageBoxService.ShowInformation(string.Format("Raport można wykonać tylko za miesiąc z ostatnim naliczeniem amortyzacji ({0}.{1}) lub poprzedni.", maxData.Year, maxData.Month));
                return null;
            }

            if (!export)
            {
                parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
                parameters["AdresFirmy"] = ParametryST.AdresFirmy;
                parameters["Miesiac"] = Data;
                parameters["OpisOrganizacji"] = OpisOrganizacji();
                parameters["OpisGrupySr"] = OpisGrupySr();
                parameters["OpisWybranegoSrodka"] = OpisWybranegoSrodka();
                parameters["OpisTypuST"] = OpisTypuST();

                parameters["OpisDatPrzyjeciaNaStan"] = ZakresDatVM.OpisDatOdDo();
                parameters["OpisWybranychTypowWlasnosci"] = TypyWlasnosciFiltrVM.OpisWybranychTypowWlasnosci();
            }

            WaitFormService.ShowWaitForm();
            try
            {
                // The group id and number both come from the same selection, so with no selection
                // both are null; only the year and month of Data reach the query.
                return _RoznicePrzejscioweDlaSTDB.Generuj(Data.Year, Data.Month, OrganizacjeWyborVM.Selected?.IdOrganizacji, PodrzedneOrganizacje, GrupySrodkowWyborVM.Selected?.IdGrupySr, GrupySrodkowWyborVM.Selected?.Numer, PodrzedneGrupySr, NumerInwentarzowy, StUmJedn, StUmCzas, WnipUmJedn, WnipUmCzas, ZakresDatVM.DataOd, ZakresDatVM.DataDo, TypyWlasnosciFiltrVM.IdTypuWlasnosciLista());
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
