/*
 * List of SrodekTrwaly records filtered through child view models: SKodowFiltrViewModel, pickers
 * for groups, organizations and users, two WyroznikSTElemSTViewModel marker holders,
 * TypyWlasnosciFiltrViewModel and a time range. The children are created in the constructor.
 * KonfigurujUC loads the lookup lists, and GetEntities gathers each child's current value into one
 * SrodkiTrwalePrzeglad call. The WyswietlSrodkiTrwale command checks the time range before it
 * refreshes.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using IrwWspolne = Dravodor.Wspolne;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ISrodkiTrwaleDB = ixroRa.Common.Models.ISrodkiTrwaleDB;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class SrodkiTrwaleListaViewModel : ListViewModel<SrodekTrwaly>
    {
        #region Proprs

        [ServiceProperty()]
        public virtual ISrodkiTrwaleDB SrodkiTrwaleDAL { get { throw new NotSupportedException(); } }

        public virtual bool FiltrujPrzedzialCzasu { get; set; }

        public virtual int RodzajKartoteki { get; set; }

        public virtual string WybranyKodOpis { get; set; }

        #endregion Proprs

        #region ChildViewModels

        private SKodowFiltrViewModel SKodowFiltrVM { get; }

        private GrupySrodkowWyborViewModel GrupySrodkowWyborVM { get; }

        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }

        private UzytkownicySTWyborViewModel UzytkownicySTWyborVM { get; }

        private WyroznikSTElemSTViewModel WyroznikLokalSTElemSTVM { get; }

        private WyroznikSTElemSTViewModel WyroznikUzytkSTElemSTVM { get; }

        private TypyWlasnosciFiltrViewModel TypyWlasnosciFiltrVM { get; }

        private PrzedzialCzasuViewModel PrzedzialCzasuVM { get; }

        #endregion ChildViewModels

        public SrodkiTrwaleListaViewModel()
        {
            // Created here so every child exists before KonfigurujUC and GetEntities read from it.
            this.SKodowFiltrVM = CreateChildViewModel<SKodowFiltrViewModel>();
            this.GrupySrodkowWyborVM = CreateChildViewModel<GrupySrodkowWyborViewModel>();
            this.OrganizacjeWyborVM = CreateChildViewModel<OrganizacjeWyborViewModel>();
            this.UzytkownicySTWyborVM = CreateChildViewModel<UzytkownicySTWyborViewModel>();
            // Distinct names keep the two instances of the same view model type apart, one for
            // each marker passed to the query.
            this.WyroznikLokalSTElemSTVM = CreateChildViewModel<WyroznikSTElemSTViewModel>("WyroznikLokalSTElemSTVM");
            this.WyroznikUzytkSTElemSTVM = CreateChildViewModel<WyroznikSTElemSTViewModel>("WyroznikUzytkSTElemSTVM");
            this.TypyWlasnosciFiltrVM = CreateChildViewModel<TypyWlasnosciFiltrViewModel>();
            this.PrzedzialCzasuVM = CreateChildViewModel<PrzedzialCzasuViewModel>();
        }

        #region Properties

        /// <summary>
        /// Created up front so GetEntities has a filter object from the start.
        /// </summary>
        public virtual Common.Models.SrodkiTrwalePrzegladFiltr Filtr { get; set; } = new SrodkiTrwalePrzegladFiltr();

        public virtual List<KeyValuePair<string, string>> RodzajeDokumentowNabycia { get; set; }

        public virtual List<KeyValuePair<string, string>> PrzyczynyLikwidacji { get; set; }

        public virtual Dictionary<int, string> RodzajKartotekiSlownik { get; set; }

        #endregion

        #region Overrides

        protected override void KonfigurujUC()
        {
            this.RodzajeDokumentowNabycia = this.SrodkiTrwaleDAL.RodzajeDokumentowNabyciaLista();
            this.PrzyczynyLikwidacji = this.SrodkiTrwaleDAL.PrzyczynyLikwidacjiLista();
            this.RodzajKartotekiSlownik = FiltrRodzajKartotekiSTObsluga.RodzajKartotekiSlownik();
            // Initial value of the record-type choice; GetEntities casts it to
            // FiltrRodzajKartotekiST without a range check.
            this.RodzajKartoteki = 15;

            base.KonfigurujUC();

            // Needs SKodowFiltrVM.SKod to be non-null; that child sets it in its Konfiguruj to the
            // first loaded code.
            this.WybranyKodOpis = this.SKodowFiltrVM.SKod.Nazwa;

            // Clears the read-only flag on the range's months.
            this.PrzedzialCzasuVM.MiesiacTylkoDoOdczytu = false;
        }

        protected override IEnumerable<SrodekTrwaly> GetEntities()
        {
            // Each filter value is read from the children at query time, so whatever they hold at
            // refresh is used; the ownership types arrive as null when the child's selection list
            // is null.
            var entities = this.SrodkiTrwaleDAL.SrodkiTrwalePrzeglad(this.Filtr,
                                                                     this.OrganizacjeWyborVM.Selected,
                                                                     this.WyroznikLokalSTElemSTVM.Wyroznik,
                                                                     this.UzytkownicySTWyborVM.Selected,
                                                                     this.WyroznikUzytkSTElemSTVM.Wyroznik,
                                                                     this.GrupySrodkowWyborVM.Selected,
                                                                     this.SKodowFiltrVM.IdKoduST(),
                                                                     this.SKodowFiltrVM.IdKoduZT(),
                                                                     this.PrzedzialCzasuVM.RokOd,
                                                                     this.PrzedzialCzasuVM.MiesiacOd,
                                                                     this.PrzedzialCzasuVM.RokDo,
                                                                     this.PrzedzialCzasuVM.MiesiacDo,
                                                                     this.FiltrujPrzedzialCzasu,
                                                                     (FiltrRodzajKartotekiST)this.RodzajKartoteki,
                                                                     this.TypyWlasnosciFiltrVM.IdTypuWlasnosciLista());

            // The code caption is refreshed after the query, so it names the code the shown rows
            // were filtered by.
            this.WybranyKodOpis = this.SKodowFiltrVM.SKod.Nazwa;

            return entities;
        }

        /// <summary>
        /// Adding and removing are switched off for this list.
        /// </summary>
        protected override bool CanDodaj()
        {
            return false;
        }

        protected override bool CanUsun()
        {
            return false;
        }

        #endregion Overrides

        #region Commands

        [Command()]
        public void WyswietlSrodkiTrwale()
        {
            string errorMessage;
            // The range is checked first; an invalid range shows the child's message as a warning
            // and leaves the current rows untouched.
            if (this.PrzedzialCzasuVM.PoprawnyPrzedzialCzasu(out errorMessage))
            {
                this.TryRefresh();
            }
            else
            {
                this._MessageBoxService.ShowWarning(errorMessage);
            }
        }

        #endregion Commands

    }
}
