/*
 * View models for contractors. Two hosts each create a child list and pass their list parameter on
 * to it. A detail view edits a few contractor fields and loads the contractor's operation log on
 * demand. A filtered list queries IKontrahenciDB with an optional row cap. The hosts create their
 * children in the constructor and hand over the parameter in Konfiguruj, so each child exists
 * before it is configured. The detail copies entity values into its own properties in Konfiguruj
 * and writes back only some of them in Zapisz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using IKontrahenciDB = ixroRa.Common.Models.IKontrahenciDB;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class PracownicyViewModel : BaseViewModel
    {
        #region ChildViewModels

        private PracownicyListaViewModel PracownicyListaVM { get; }

        #endregion

        #region Konstruktory

        public PracownicyViewModel()
        {
            this.PracownicyListaVM = this.CreateChildViewModel<PracownicyListaViewModel>();
        }

        #endregion

        #region Overrides
        protected override void Konfiguruj()
        {
            // Passes the host's parameter, read as ListViewParameter<Kontrahent>, to the employee
            // list; the lambda given to GetParameter yields null.
            this.PracownicyListaVM.Parameter = this.GetParameter<ListViewParameter<Kontrahent>>(parameterCOM => null);
        }
        #endregion
    }

    [POCOViewModel()]
    public class KontrahenciViewModel : BaseViewModel
    {
        #region ChildViewModels

        private KontrahenciListaViewModel KontrahenciListaVM { get; }

        #endregion

        #region Konstruktory

        public KontrahenciViewModel()
        {
            this.KontrahenciListaVM = this.CreateChildViewModel<KontrahenciListaViewModel>();
        }

        #endregion

        #region Overrides
        protected override void Konfiguruj()
        {
            this.KontrahenciListaVM.Parameter = this.GetParameter<ListViewParameter<Kontrahent>>(parameterCOM => null);
        }
        #endregion
    }

    [POCOViewModel()]
    public class KontrahenciSzczegolyViewModel : DetailViewModel<Kontrahent>
    {
        #region ServiceProperties

        /// <summary>
        /// Resolved through GetService on every access, not as a POCO service property.
        /// </summary>
        private IFirmyDB FirmyDB { get { return this.GetService<IFirmyDB>(); } }

        private ILogOperacjiWWWDB LogOperacjiWWWDB { get { return this.GetService<ILogOperacjiWWWDB>(); } }

        #endregion

        #region PublicProperties

        public virtual String IdKontrahenta { get; set; }

        public virtual Boolean Obiegowka { get; set; }

        public virtual String Nazwa { get; set; }

        /// <summary>
        /// Starts read-only; Konfiguruj changes it only outside View mode, so a view-only detail
        /// keeps the name locked.
        /// </summary>
        public virtual Boolean NazwaTylkoDoOdczytu { get; set; } = true;

        public virtual String Imie { get; set; }

        public virtual String Nazwisko { get; set; }

        public virtual LogOperacjiWWW LogOperacji { get; set; }

        /// <summary>
        /// DevExpress POCO calls this after LogOperacji changes, so the details command re-reads
        /// CanWyswietlLogOperacjiSzczegoly and is enabled only while a log row is selected.
        /// </summary>
        protected void OnLogOperacjiChanged()
        {
            this.RaiseCanExecuteChanged(vm => vm.WyswietlLogOperacjiSzczegoly());
        }

        public virtual BindingList<LogOperacjiWWW> LogOperacjiLista { get; set; }

        #endregion PublicProperties

        public KontrahenciSzczegolyViewModel()
        {
            // Created here so WyswietlLogOperacji can test Count and fill this same instance
            // instead of replacing it.
            this.LogOperacjiLista = new BindingList<LogOperacjiWWW>();
        }

        #region Overides

        protected override void Konfiguruj()
        {
            this.IdKontrahenta = this._Entity.IdKontrahenta;
            // A null Obiegowka on the entity shows as false.
            this.Obiegowka = this._Entity.Obiegowka.GetValueOrDefault();
            this.Nazwa = this._Entity.Nazwa;
            this.Imie = this._Entity.Imie;
            this.Nazwisko = this._Entity.Nazwisko;

            if (this.Mode != DetailViewMode.View)
            {
                // The name is editable only for the firm identified by ID_FIRMY_DORDEREN.
                this.NazwaTylkoDoOdczytu = this.ParametryST.IdFirmy != Common.FENTALIN.StaleST.ID_FIRMY_DORDEREN;
            }
        }

        #endregion Overrides

        #region Commands

        [Command()]
        public override void Zapisz()
        {
            // The edited name is written back, trimmed, only for that firm, so Nazwa must then be
            // non-null because Trim is called on it. IdKontrahenta, Imie and Nazwisko are not
            // copied back here.
            if (this.ParametryST.IdFirmy == Common.FENTALIN.StaleST.ID_FIRMY_DORDEREN)
            {
                this._Entity.Nazwa = this.Nazwa.Trim();
            }
            this._Entity.Obiegowka = this.Obiegowka;

            base.Zapisz();
        }

        [Command()]
        public void WyswietlLogOperacji()
        {
            // Loads only while the list is empty, so later calls reuse the loaded rows; if the
            // query returns nothing, the list stays empty and the next call queries again.
            if (this.LogOperacjiLista.Count == 0)
            {
                this.WaitFormService.ShowWaitForm();
                try
                {
                    var logi = this.LogOperacjiWWWDB.WczytajLogOperacji(idKthAlt: this._Entity.IdKthAlt,
                                                                        idFirmyInt: this.FirmyDB.IdFirmyInt());

                    this.LogOperacjiLista.Clear();
                    this.LogOperacjiLista.AddRange(logi);
                }
                finally
                {
                    // Closing in finally keeps the wait form from staying open when the log query
                    // throws.
                    this.WaitFormService.CloseWaitForm();
                }
            }
        }

        [Command()]
        public void WyswietlLogOperacjiSzczegoly()
        {
            // Opens the log entry read-only; CanWyswietlLogOperacjiSzczegoly keeps this from
            // running with no entry selected.
            this.WindowService.Show("Form_HistoriaLogowanSzczegoly", null, new DetailViewParameter<LogOperacjiWWW>()
            {
                Mode = DetailViewMode.View,
                Entity = this.LogOperacji
            }, null);
        }

        public bool CanWyswietlLogOperacjiSzczegoly()
        {
            return this.LogOperacji != null;
        }

        #endregion Commands
    }

    [POCOViewModel()]
    public class KontrahenciListaViewModel : ListViewModel<Kontrahent>
    {
        #region ServiceProperties

        [ServiceProperty()]
        public virtual IKontrahenciDB _KontrahenciDB { get { throw new NotSupportedException(); } }

        #endregion ServiceProperties

        #region PublicProperties

        public virtual String SYNORIX { get; set; }

        public virtual String Nazwa { get; set; }

        public virtual String NazwaPelna { get; set; }

        public virtual String NIP { get; set; }

        public virtual Boolean OgraniczajIloscKth { get; set; }

        public virtual Decimal MaxIloscKth { get; set; }

        #endregion PublicProperties

        #region Overrides

        protected override void Konfiguruj()
        {
            // Capping starts switched on, with MaxIloscKth at 100.
            this.OgraniczajIloscKth = true;
            this.MaxIloscKth = 100;
        }

        protected override IEnumerable<Kontrahent> GetEntities()
        {
            // Decimal.ToInt32 drops the fraction, so 150.7 becomes 150, and it throws
            // OverflowException outside the Int32 range; with capping off, the query gets 0
            // instead.
            var maxIloscKth = this.OgraniczajIloscKth ? Decimal.ToInt32(MaxIloscKth) : 0;
            // SYNORIX is passed as the contractor id filter.
            return this._KontrahenciDB.WczytajKontrahentow(idKontrahenta:this.SYNORIX, 
                                                           nazwa: this.Nazwa, 
                                                           nazwaPelna: this.NazwaPelna,
                                                           nip: this.NIP, 
                                                           maxIloscKth: maxIloscKth);
        }

        /// <summary>
        /// This list offers no adding or removing of contractors.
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
    }
}
