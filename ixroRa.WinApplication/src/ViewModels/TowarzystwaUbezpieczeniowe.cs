/*
 * Lists insurance companies, each tied to a contractor through IdKthAlt. Adding opens the
 * contractor window for a pick, inserts a record for the chosen contractor and puts it into the
 * list without a reload. Browsing and editing are switched off. The host view model only passes
 * its parameter through, and the pick view model adds nothing to PickViewModel.
 */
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
    [POCOViewModel]
    public class TowarzystwaUbezpieczenioweListaViewModel : ListViewModel<TowarzystwoUbezpieczeniowe>
    {
        #region Serwisy
        [ServiceProperty]
        public virtual DAL.IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } } // injected by IoC

        #endregion Serwisy

        #region ListViewModel<TowarzystwoUbezpieczeniowe> members

        /// <summary>
        /// Zwraca obiekt pasujący do przekazanego.
        /// </summary>
        /// <param name="entity">Obiekt do odnalezienia.</param>
        /// <returns>Znaleziony obiekt, null - jeśli go nie ma na obecnym gridzie.</returns>
        public override TowarzystwoUbezpieczeniowe Locate(TowarzystwoUbezpieczeniowe entity)
        {
            // Matches by id rather than by reference, so an instance from a fresh load still finds
            // its row.
            return Locate(t => t.IdTowarzystwaUbezpieczeniowego == entity.IdTowarzystwaUbezpieczeniowego);
        }

        /// <summary>
        /// Zwraca kolekcję obiektów do wyświetlenia po wykonaniu komend z paska narzędzi.
        /// </summary>
        /// <returns>Zestaw obiektów.</returns>
        protected override IEnumerable<TowarzystwoUbezpieczeniowe> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajTowarzystwaUbezpieczeniowe();
        }

        /// <summary>
        /// Stamps the company, the creator and the local creation time. IdUzytkownika.Value throws
        /// InvalidOperationException if the user id is null.
        /// </summary>
        protected override TowarzystwoUbezpieczeniowe CreateEntity()
        {
            return new TowarzystwoUbezpieczeniowe()
            {
                IdFirmy = ParametryST.IdFirmy,
                IdUtworzyl = ParametryST.IdUzytkownika.Value,
                DataUtworzenia = DateTime.Now
            };
        }

        /// <summary>
        /// Dokonuje wstępnej konfiguracji obiektu.
        /// </summary>
        protected override void Konfiguruj()
        {
            ListViewParameter<TowarzystwoUbezpieczeniowe> odebranyParametr = GetParameter<ListViewParameter<TowarzystwoUbezpieczeniowe>>();

            // Reloads the list, passing along the entity from the received parameter.
            Refresh(odebranyParametr.SelectedEntity);
        }

        #endregion ListViewModel<TowarzystwoUbezpieczeniowe> members

        [Command]
        public override void Dodaj()
        {
            // The parameter object is shared with the contractor window, and its Result is read
            // back after Show returns.
            ListViewParameter<Kontrahent> _parametr = new ListViewParameter<Kontrahent>()
            {
                EnableSelection = true
            };
            WindowService.Show("Form_Kontrahenci", null, _parametr);
            // A null Result means no contractor was picked, so nothing is added.
            if (_parametr.Result != null)
            {
                TowarzystwoUbezpieczeniowe t = CreateEntity();
                t.IdKthAlt = _parametr.Result.IdKthAlt;
                // The record is stored first. Only when that succeeds does it gain its Kontrahent
                // and join the list.
                if (_GospodarkaTransportowaDB.Dodaj(t, null, ObsluzBlad))
                {
                    // Set locally after the insert so that the grid can show the contractor
                    // without a reload.
                    t.Kontrahent = _parametr.Result;
                    this.EntityList.Add(t);

                    this.SelectedEntity = t;
                }
            }
        }

        /// <summary>
        /// Browse and edit are disabled, while adding and deleting are not overridden here.
        /// </summary>
        protected override bool CanPrzegladaj()
        {
            return false;
        }

        protected override bool CanEdytuj()
        {
            return false;
        }
    }

    [POCOViewModel]
    public class TowarzystwaUbezpieczenioweViewModel : BaseViewModel
    {
        #region Variables
        private TowarzystwaUbezpieczenioweListaViewModel TowarzystwaUbezpieczenioweListaVM { get; }
        #endregion Variables

        #region Konstruktor
        public TowarzystwaUbezpieczenioweViewModel()
        {
            TowarzystwaUbezpieczenioweListaVM = CreateChildViewModel<TowarzystwaUbezpieczenioweListaViewModel>();
        }
        #endregion Konstruktor

        #region BaseViewModel members
        /// <summary>
        /// Dokonuje wstępnej konfiguracji obiektu.
        /// </summary>
        protected override void Konfiguruj()
        {
            // The incoming parameter is handed to the child unchanged.
            TowarzystwaUbezpieczenioweListaVM.Parameter = GetParameter<ListViewParameter<TowarzystwoUbezpieczeniowe>>();
        }

        #endregion BaseViewModel members
    } // TowarzystwaUbezpieczenioweViewModel class

    [POCOViewModel]
    public class TowarzystwaUbezpieczenioweWyborViewModel : PickViewModel<TowarzystwoUbezpieczeniowe>
    {

    } // TowarzystwaUbezpieczenioweWyborViewModel class
}
