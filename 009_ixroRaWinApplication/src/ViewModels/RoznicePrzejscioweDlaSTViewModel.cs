/*
 * Collects the filters for the RoznicePrzejscioweDlaST report and runs it through
 * _RoznicePrzejscioweDlaSTDB.Generuj. Konfiguruj sets the month from ParametryST, ticks all four
 * type flags and loads the ownership types. Organisations are chosen in a child
 * OrganizacjeWyborViewModel, and the asset group is picked in a GrupySrodkow window. UtworzRaport
 * first refuses a month later than the last amortisation run reported by _FirmyDB. When not
 * exporting, it then fills the parameters dictionary with readable descriptions of every filter,
 * and finally passes the raw filter values to Generuj.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Raporty;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ixroRa.WinApplication.ViewModels {

    [POCOViewModel]
    public class RoznicePrzejscioweDlaSTViewModel : RaportParametryViewModel {

        #region Services

        [ServiceProperty]
        public virtual IFirmyDB _FirmyDB { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual IRoznicePrzejscioweDlaSTDB _RoznicePrzejscioweDlaSTDB { get { throw new NotSupportedException(); } }

        [ServiceProperty]
        public virtual ITypyWlasnosciDAL _TypyWlasnosciDAL { get { throw new NotSupportedException(); } }

        #endregion

        #region Miesiac

        /// <summary>
        /// Only Year and Month are used by UtworzRaport; Konfiguruj sets the day to 1.
        /// </summary>
        public virtual DateTime Data { get; set; }

        #endregion

        #region Org

        /// <summary>
        /// Created once in the constructor; its Selected entry supplies the organisation id and its
        /// SelectedText the description.
        /// </summary>
        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }

        #endregion

        #region TypWlasnosci

        public virtual BindingList<TypWlasnosci> TypyWlasnosci { get; set; }
        public virtual List<object> WybraneTypyWlasnosci { get; set; }

        /// <summary>
        /// Returns the selected type names in TypyWlasnosci order, joined by commas. Selected ids
        /// with no matching type are left out, and an empty or null selection gives "wszystkie".
        /// </summary>
        string OpisWybranychTypowWlasnosci() {
            if (WybraneTypyWlasnosci == null || WybraneTypyWlasnosci.Count == 0) return "wszystkie";

            var result = from tw in TypyWlasnosci join id in WybraneTypyWlasnosci on tw.IdTypuWlasnosci equals id select tw.Nazwa;
            return string.Join(", ", result);
        }

        #endregion

        #region Filtry

        public virtual bool PodrzedneOrganizacje { get; set; }
        /// <summary>
        /// The "uwzględniaj podrzędne" suffix is added only when an organisation is selected and
        /// PodrzedneOrganizacje is set.
        /// </summary>
        string OpisOrganizacji() {
            if (OrganizacjeWyborVM.Selected == null) return "wszystkie";
            if (PodrzedneOrganizacje) return $"{OrganizacjeWyborVM.SelectedText} (uwzględniaj podrzędne)";
            return OrganizacjeWyborVM.SelectedText;
        }

        /// <summary>
        /// Set and cleared together with NumerGrupySr and NazwaGrupySr by WybierzGrupeSrodkow and
        /// UsunGrupeSrodkow.
        /// </summary>
        public Guid? IdGrupySr;
        public virtual string NumerGrupySr { get; set; }
        public virtual string NazwaGrupySr { get; set; }
        public virtual bool PodrzedneGrupySr { get; set; }

        string OpisGrupySr() {
            // Whether a group is set is decided by the id alone; for example number 01 and name X
            // with PodrzedneGrupySr give "01 - X (uwzględniaj podrzędne)".
            if (!IdGrupySr.HasValue) return "wszystkie";
            var result = $"{NumerGrupySr} - {NazwaGrupySr}";
            if (PodrzedneGrupySr) result = $"{result} (uwzględniaj podrzędne)";
            return result;
        }

        public virtual string NumerInwentarzowy { get; set; }
        string OpisWybranegoSrodka() {
            // Blank or whitespace-only input counts as no filter.
            if (!string.IsNullOrWhiteSpace(NumerInwentarzowy)) return NumerInwentarzowy;
            return "wszystkie";
        }

        public virtual bool StUmJedn { get; set; }
        public virtual bool StUmCzas { get; set; }
        public virtual bool WnipUmJedn { get; set; }
        public virtual bool WnipUmCzas { get; set; }

        /// <summary>
        /// Yields one label per ticked flag, in fixed order.
        /// </summary>
        IEnumerable<string> ListaTypowST() {
            if (StUmJedn) yield return "ST um. jedn.";
            if (StUmCzas) yield return "ST um. czas.";
            if (WnipUmJedn) yield return "WNiP um. jedn.";
            if (WnipUmCzas) yield return "WNiP um. czas.";
        }

        string OpisTypuST() {
            // All four ticked gives "wszystkie", and none ticked gives an empty string; StUmJedn
            // with WnipUmCzas gives "ST um. jedn. | WNiP um. czas.".
            if (StUmJedn && StUmCzas && WnipUmJedn && WnipUmCzas) return "wszystkie";
            return string.Join(" | ", ListaTypowST());
        }

        public virtual DateTime? DataPrzyjeciaNaStanOd { get; set; }
        public virtual DateTime? DataPrzyjeciaNaStanDo { get; set; }
        string OpisDatPrzyjeciaNaStan() {
            return Uzytki.OpisDatOdDo(DataPrzyjeciaNaStanOd, DataPrzyjeciaNaStanDo, "wszystkie");
        }

        #endregion

        public RoznicePrzejscioweDlaSTViewModel() {
            TypyWlasnosci = new BindingList<TypWlasnosci>();
            OrganizacjeWyborVM = CreateChildViewModel<OrganizacjeWyborViewModel>();
        }

        [Command(false)]
        protected override void Konfiguruj() {
            // na starcie wszystkie ST
            Data = new DateTime(ParametryST.Rok, ParametryST.Miesiac, 1);
            StUmJedn = true;
            StUmCzas = true;
            WnipUmJedn = true;
            WnipUmCzas = true;

            IsBusy = true;
            try {
                // The loaded types are appended to the existing BindingList, and IsBusy is reset
                // in finally even if loading fails.
                TypyWlasnosci.AddRange(_TypyWlasnosciDAL.WczytajTypyWlasnosci());
            } finally {
                IsBusy = false;
            }
        }

        #region GrupySrodkow

        GrupySrodkowParameter _GrupySrodkowParameter;
        public void WybierzGrupeSrodkow() {
            // The parameter object is reused, so its old Result is cleared first; otherwise a
            // cancelled pick would reapply the previous group.
            if (_GrupySrodkowParameter == null) _GrupySrodkowParameter = new GrupySrodkowParameter();
            else _GrupySrodkowParameter.Result = null;
            _WindowService.Show("GrupySrodkow", null, _GrupySrodkowParameter, null);
            // When no group comes back, the current group is kept unchanged.
            var gs = _GrupySrodkowParameter.Result;
            if (gs != null) {
                IdGrupySr = gs.IdGrupySr;
                NumerGrupySr = gs.Numer;
                NazwaGrupySr = gs.Nazwa;
            }
        }

        public void UsunGrupeSrodkow() {
            IdGrupySr = null;
            // Numbers and names are reset to empty strings rather than null; OpisGrupySr then
            // reports "wszystkie" because the id is null.
            NumerGrupySr = string.Empty;
            NazwaGrupySr = string.Empty;
        }

        #endregion

        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters) {
            // ostatnie naliczenie amortyzacji
            var ostatnieNaliczenie = _FirmyDB.OstatnieNaliczenieAmortyzacji();
            // With the last run in month 5 of a year, month 6 of that year or any month of a later
            // year is refused, while month 5 or any earlier month passes.
            if (Data.Year > ostatnieNaliczenie.Year || Data.Year == ostatnieNaliczenie.Year && Data.Month > ostatnieNaliczenie.Month) {
                _MessageBoxService.ShowInformation($"Raport można wykonać tylko za miesiąc z ostatnim naliczeniem amortyzacji ({ostatnieNaliczenie.Year}.{ostatnieNaliczenie.Month}) lub poprzedni.");
                return null;
            }

            // parametry dla raportu
            if (!export) {
                parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
                parameters["AdresFirmy"] = ParametryST.AdresFirmy;
                parameters["Miesiac"] = Data;
                parameters["OpisOrganizacji"] = OpisOrganizacji();
                parameters["OpisGrupySr"] = OpisGrupySr();
                parameters["OpisWybranegoSrodka"] = OpisWybranegoSrodka();
                parameters["OpisTypuST"] = OpisTypuST();
                parameters["OpisDatPrzyjeciaNaStan"] = OpisDatPrzyjeciaNaStan();
                parameters["OpisWybranychTypowWlasnosci"] = OpisWybranychTypowWlasnosci();
            }

            IsBusy = true;
            try {
                // The organisation id is null when nothing is selected. Cast<Guid> throws if a
                // selected item is not a Guid, and a null selection list is passed as null.
                var result = _RoznicePrzejscioweDlaSTDB.Generuj(Data.Year, Data.Month, 
                    OrganizacjeWyborVM.Selected?.IdOrganizacji, PodrzedneOrganizacje,
                    IdGrupySr, NumerGrupySr, PodrzedneGrupySr,
                    NumerInwentarzowy, StUmJedn, StUmCzas, WnipUmJedn, WnipUmCzas,
                    DataPrzyjeciaNaStanOd, DataPrzyjeciaNaStanDo, WybraneTypyWlasnosci?.Cast<Guid>().ToList());
                return result;
            } finally {
                IsBusy = false;
            }
        }

    }
}
