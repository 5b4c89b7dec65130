/*
 * Holds the chosen organization's id and name in the view, with Guid.Empty meaning none. Command
 * "053" either completes a selection through the configuration service's modal check or raises
 * OnWyswietlOrganizacje so that another component can open a picker. Command "054" clears the
 * selection and raises AfterUsunWyborOrganizacji. Each assignment through
 * PrzypiszDaneWybranejOrganizacji keeps command "054" enabled only while an id is set.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IOrganizacjeWyborPresenter"/>.
    /// </summary>
    public sealed class OrganizacjeWyborPresenter : Framework.PresenterBazowy<IOrganizacjeWyborView>, IOrganizacjeWyborPresenter
    {
        #region Zależności (wstrzykiwanie)
        [Framework.ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }
        #endregion Zależności (wstrzykiwanie)

        public override void Initialize() { }

        /// <summary>
        /// <see cref="Framework.IPresenterBazowy.Run"/>
        /// </summary>
        public override void Run()
        {
            base.Run();
            // Polecenie OrganizacjeWyborUsunWyborLok dostępne wyłącznie gdy wybrano Organizację
            Polecenie("054").Enabled = false;
        }

        #region IOrganizacjeWyborPresenter

        event Action IOrganizacjeWyborPresenter.OnWyswietlOrganizacje
        {
            add { _OnWyswietlOrganizacje += value; }
            remove { _OnWyswietlOrganizacje -= value; }
        }
        private event Action _OnWyswietlOrganizacje;

        event Action<OrganizacjeTreeEventArgs> IOrganizacjeWyborPresenter.OnWybranoOrganizacje
        {
            add { _OnWybranoOrganizacje += value; }
            remove { _OnWybranoOrganizacje -= value; }
        }
        private event Action<OrganizacjeTreeEventArgs> _OnWybranoOrganizacje;

        event Action IOrganizacjeWyborPresenter.AfterUsunWyborOrganizacji
        {
            add { _AfterUsunWyborOrganizacji += value; }
            remove { _AfterUsunWyborOrganizacji -= value; }
        }
        private event Action _AfterUsunWyborOrganizacji;
        /// <summary>
        /// Converts the view's Guid.Empty into null, so callers do not have to test for the empty
        /// Guid.
        /// </summary>
        Guid? IOrganizacjeWyborPresenter.IdOrganizacji => _Widok.IdOrganizacji != Guid.Empty ? _Widok.IdOrganizacji : (Guid?)null;
        string IOrganizacjeWyborPresenter.NazwaOrganizacji => _Widok.NazwaOrganizacji;

        void IOrganizacjeWyborPresenter.WyswietlWybranaOrganizacje(OrganizacjeTreeEventArgs e)
        {
            // Only writes the view and updates the commands; no event is raised on this path.
            PrzypiszDaneWybranejOrganizacji(e.IdOrganizacji, e.Nazwa);
        }
        #endregion IOrganizacjeWyborPresenter

        #region obsługa poleceń
        [Framework.Command("053")]
        private void PolecenieOrganizacjeWyborWybierzLok_OnWykonaj()
        {
            // When this returns true, the view's current id and name are published as is, with no
            // Guid.Empty check. When it returns false, only the request to show organizations is
            // raised.
            if (_ServiceKonfigST.SOrganizacjiShowModal())
            {
                // Refreshes command "054" from the view before notifying, because this branch does
                // not go through PrzypiszDaneWybranejOrganizacji.
                UstawDostepnoscPolecenOrganizacjeWybor();
                if (_OnWybranoOrganizacje != null) _OnWybranoOrganizacje(new OrganizacjeTreeEventArgs(_Widok.IdOrganizacji, _Widok.NazwaOrganizacji));
            }
            else
            {
                // wyświetl okno organizacji
                _OnWyswietlOrganizacje?.Invoke();
            }
        }

        [Framework.Command("054")]
        private void PolecenieOrganizacjeWyborUsunWyborLok_OnWykonaj()
        {
            // Resets to the same Guid.Empty and "nie wybrano" pair that the lookup controller
            // uses, which also disables this command.
            PrzypiszDaneWybranejOrganizacji(Guid.Empty, "nie wybrano");

            // The event is raised after the view is cleared, so handlers that read IdOrganizacji
            // already get null.
            if (_AfterUsunWyborOrganizacji != null) _AfterUsunWyborOrganizacji();
        }

        private void UstawDostepnoscPolecenOrganizacjeWybor()
        {
            // For example, Guid.Empty disables "054" and any other id enables it.
            Polecenie("054").Enabled = (_Widok.IdOrganizacji != Guid.Empty);
        }

        private void PrzypiszDaneWybranejOrganizacji(Guid idOrganizacji, string nazwaOrganizacji)
        {
            _Widok.IdOrganizacji = idOrganizacji;
            _Widok.NazwaOrganizacji = nazwaOrganizacji;

            // Runs after every assignment, so command "054" always matches the id just written.
            UstawDostepnoscPolecenOrganizacjeWybor();
        }
        #endregion
    }
}
