using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// Read-only list of policy types: browse, edit, add and delete are all disabled, so rows only
    /// come from the database.
    /// </summary>
    [POCOViewModel]
    public class RodzajePolisListaViewModel : ListViewModel<RodzajPolisy>
    {
        #region Serwisy
        /// <summary>
        /// The getter only throws; DevExpress POCO generation overrides this virtual property to
        /// return the registered service.
        /// </summary>
        [ServiceProperty]
        public virtual DAL.IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } } // injected by IoC

        #endregion Serwisy

        #region ListViewModel<RodzajPolisy> members

        /// <summary>
        /// Zwraca obiekt pasujący do przekazanego.
        /// </summary>
        /// <param name="entity">Obiekt do odnalezienia.</param>
        /// <returns>Znaleziony obiekt, null - jeśli go nie ma na obecnym gridzie.</returns>
        public override RodzajPolisy Locate(RodzajPolisy entity)
        {
            // Matches by key rather than by reference, so an entity from another load still finds
            // its row in the grid.
            return Locate(r => r.IdRodzajuPolisy == entity.IdRodzajuPolisy);
        }

        /// <summary>
        /// Zwraca kolekcję obiektów do wyświetlenia po wykonaniu komend z paska narzędzi.
        /// </summary>
        /// <returns>Zestaw obiektów.</returns>
        protected override IEnumerable<RodzajPolisy> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajRodzajePolis();
        }

        /// <summary>
        /// Dokonuje wstępnej konfiguracji obiektu.
        /// </summary>
        protected override void Konfiguruj()
        {
            ListViewParameter<RodzajPolisy> odebranyParametr = GetParameter<ListViewParameter<RodzajPolisy>>();

            // Reselects the entity passed in by the caller after loading, if it is still in the
            // list.
            Refresh(odebranyParametr.SelectedEntity);
        }

        protected override bool CanPrzegladaj()
        {
            return false;
        }

        protected override bool CanEdytuj()
        {
            return false;
        }

        protected override bool CanDodaj()
        {
            return false;
        }

        protected override bool CanUsun()
        {
            return false;
        }
        #endregion ListViewModel<RodzajPolisy> members

    } // RodzajePolisListaViewModel class

    /// <summary>
    /// Host view for the policy type list; it only forwards its parameter to the child list.
    /// </summary>
    [POCOViewModel]
    public class RodzajePolisViewModel : BaseViewModel
    {
        #region Variables
        private RodzajePolisListaViewModel RodzajePolisListaVM { get; }
        #endregion Variables

        #region Konstruktor
        public RodzajePolisViewModel() : base()
        {
            RodzajePolisListaVM = CreateChildViewModel<RodzajePolisListaViewModel>();
        }
        #endregion Konstruktor

        #region BaseViewModel members
        /// <summary>
        /// Dokonuje wstępnej konfiguracji obiektu.
        /// </summary>
        protected override void Konfiguruj()
        {
            // The child list reads this parameter in its own Konfiguruj, so it must be set before
            // the child configures.
            RodzajePolisListaVM.Parameter = GetParameter<ListViewParameter<RodzajPolisy>>();
        }
        #endregion BaseViewModel members

    } // RodzajePolisViewModel class

    [POCOViewModel]
    public class RodzajePolisWyborViewModel : PickViewModel<RodzajPolisy>
    {

    } // RodzajePolisWyborViewModel class
}
