/*
 * Coordinates an organization field presenter with an organization tree presenter. A request from
 * the field opens the tree. A pick in the tree is written into the field and passed on to
 * subscribers as a nullable id. Clearing the field closes the tree and sends null. Initialize must
 * run before any of these events can be handled.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IOrganizacjeLookupController"/>.
    /// </summary>
    public sealed class OrganizacjeLookupController : Framework.ControllerBazowy, IOrganizacjeLookupController
    {
        #region Zależności (wstrzykiwanie)        
        [Framework.PresenterDependency]
        public IOrganizacjeWyborPresenter _PresenterOrganizacjeWybor { get; set; }
        [Framework.PresenterDependency]
        public IOrganizacjeTreePresenter _PresenterOrganizacjeTree { get; set; }
        #endregion Zależności (wstrzykiwanie)

        #region Framework.IControllerBazowy
        public override void Initialize()
        {
            _PresenterOrganizacjeWybor.OnWyswietlOrganizacje += PresenterOrganizacjeWybor_OnWyswietlOrganizacje;
            _PresenterOrganizacjeWybor.OnWybranoOrganizacje += PresenterOrganizacjeWybor_OnWybranoOrganizacje;
            _PresenterOrganizacjeWybor.AfterUsunWyborOrganizacji += PresenterOrganizacjeWybor_AfterUsunWyborOrganizacji;

            _PresenterOrganizacjeTree.OnWybranoOrganizacje += PresenterOrganizacjeTree_OnWybranoOrganizacje;
        }
        #endregion Framework.IControllerBazowy

        #region IOrganizacjeLookupController

        /// <summary>
        /// External subscribers are stored in a private event, and the handlers below raise it.
        /// </summary>
        event Action<Guid?> IOrganizacjeLookupController.OnWybranoOrganizacje
        {
            add { _OnWybranoOrganizacje += value; }
            remove { _OnWybranoOrganizacje -= value; }
        }

        private event Action<Guid?> _OnWybranoOrganizacje;
        /// <summary>
        /// The selection presenter reports an id of Guid.Empty as null, so this property returns
        /// null when nothing is chosen.
        /// </summary>
        Guid? IOrganizacjeLookupController.IdOrganizacji => _PresenterOrganizacjeWybor.IdOrganizacji;

        string IOrganizacjeLookupController.NazwaOrganizacji => _PresenterOrganizacjeWybor.NazwaOrganizacji;

        Organizacja IOrganizacjeLookupController.Organizacja
        {
            set
            {
                // Acts only when the id actually changes. Assigning null while nothing is chosen,
                // or an organization with the current id, does nothing.
                if ((value == null && _PresenterOrganizacjeWybor.IdOrganizacji != null) ||
                    (value != null && _PresenterOrganizacjeWybor.IdOrganizacji != value.IdOrganizacji))
                {
                    // Clearing closes the tree and raises null to subscribers. The display call
                    // below only writes the view, so subscribers get the null but no event for the
                    // new id.
                    PresenterOrganizacjeWybor_AfterUsunWyborOrganizacji();

                    // A null value is shown as Guid.Empty with the name "nie wybrano", which
                    // IdOrganizacji then reports as null.
                    if (value == null)

                        // Tworzymy obiekt ale ustawiamy identyfikator aby nie uruchamiać zdarzeń.
                        _PresenterOrganizacjeWybor.WyswietlWybranaOrganizacje(
                            new OrganizacjeTreeEventArgs(Guid.Empty, "nie wybrano"));

                    else _PresenterOrganizacjeWybor.WyswietlWybranaOrganizacje(
                                new OrganizacjeTreeEventArgs(value.IdOrganizacji, value.Nazwa));
                }
            }
        }
        #endregion IOrganizacjeLookupController

        #region obsługa zdarzeń
        private void PresenterOrganizacjeWybor_OnWyswietlOrganizacje() => _PresenterOrganizacjeTree.Activate();

        private void PresenterOrganizacjeWybor_OnWybranoOrganizacje(OrganizacjeTreeEventArgs e)
        {
            // Guid.Empty becomes null here, so subscribers get null rather than an empty Guid.
            if (_OnWybranoOrganizacje != null)
                _OnWybranoOrganizacje(e.IdOrganizacji == Guid.Empty ? (Guid?)null : e.IdOrganizacji);
        }

        private void PresenterOrganizacjeWybor_AfterUsunWyborOrganizacji()
        {
            // Closes the tree, so no pick from it can reach the field after the selection has been
            // cleared.
            _PresenterOrganizacjeTree.Deactivate();

            if (_OnWybranoOrganizacje != null) _OnWybranoOrganizacje(null);
        }

        private void PresenterOrganizacjeTree_OnWybranoOrganizacje(OrganizacjeTreeEventArgs e)
        {
            // The tree's pick is written into the field first, which also updates the clear
            // command, and only then are subscribers notified.
            _PresenterOrganizacjeWybor.WyswietlWybranaOrganizacje(e);

            // The tree's id is passed on without mapping Guid.Empty to null.
            if (_OnWybranoOrganizacje != null) _OnWybranoOrganizacje(e.IdOrganizacji);
        }
        #endregion obsługa zdarzeń
    }
}
