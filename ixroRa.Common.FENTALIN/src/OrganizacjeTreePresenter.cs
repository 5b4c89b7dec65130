using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IOrganizacjeTreePresenter"/>
    /// </summary>
    public sealed class OrganizacjeTreePresenter : Framework.PresenterBazowy<IOrganizacjeTreeView>, IOrganizacjeTreePresenter
    {
        #region Zależności (wstrzykiwanie)
        [Framework.ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }
        #endregion Zależności (wstrzykiwanie)

        #region Implementacja Framework.PresenterBazowy

        public override void Initialize()
        {
            // The tree is not activated on start; it opens only when the selector asks for it.
            AutoStart = false;

            // Children are read only when a node is expanded, one level per query.
            _Widok.OnWyswietlOrganizacjePotomne += (przodek, e) =>
            {
                var potomny = _OrganizacjeDB.WczytajOrganizacjePotomne(e.IdOrganizacji);
                _Widok.DodajPotomkow(przodek, potomny);
            };

            _Widok.OnWybranoOrganizacje += Widok_OnWybranoOrganizacje;
        }

        public override void Activate()
        {
            // należy sprawdzić czy już jest załadowana lista organizacji 
            // zapobiega to niepotrzebnemu odczytowi bazy danych za każdym razem 
            // kiedy użytkownik zaakceptuje (kliknie OK) parametry obsługi ST
            if (!_Widok.Visible)
            {
                // Activation runs only while the tree is hidden, so repeated requests do not
                // reload the data.
                base.Activate();
                // jeżeli nie ma ani jednej pozycji (organizacji) w drzewie to napewno nie ma załadowanej struktury 
                // więc ładujemy do drzewa korzeń (czyli tzn. pobieramy z bazy dane głównej organizacji - firmy)

                if (_Widok.IloscOrganizacji == 0)

                    _Widok.DodajPotomkow(null,
                        new Organizacje
                        {
                            new Organizacja
                            {
                                // The cast throws if the session lacks a company identifier.
                                IdOrganizacji = (Guid)_Sesja.Parametry[Framework.Stale.ID_FIRMY],
                                Nazwa = (string)_Sesja.Parametry[Framework.Stale.NAZWA_FIRMY],
                                Kod = String.Empty,
                                MaPotomkow = true
                            }
                        });
            }
            else
            {
                /* Gdy widok jest widoczny to nie musimy otwierać kolejnego okna na ekranie 
                * należy więc uchronić się przed niepotrzebnym uruchomieniem zadań przypisanych Activate
                * jak i zamknąć okno  
                */
                base.Deactivate();
            }
        }
        #endregion

        #region IOrganizacjeTreePresenter

        event Action<OrganizacjeTreeEventArgs> IOrganizacjeTreePresenter.OnWybranoOrganizacje
        {
            add { _OnWybranoOrganizacje += value; }
            remove { _OnWybranoOrganizacje -= value; }
        }

        #endregion IOrganizacjeTreePresenter

        #region obsługa zdarzeń

        private void Widok_OnWybranoOrganizacje()
        {
            // Subscribers are notified before the view is hidden, so the selected values are still
            // readable.
            if (_OnWybranoOrganizacje != null) _OnWybranoOrganizacje(new OrganizacjeTreeEventArgs(_Widok.IdOrganizacjiWybrana, _Widok.NazwaOrganizacjiWybrana));

            // Zamiast wywołania metody bazowej 'Deactivate' jedynie ukrywamy widok

            _Widok.Visible = false;
        }

        private Action<OrganizacjeTreeEventArgs> _OnWybranoOrganizacje;
        #endregion obsługa zdarzeń
    }
}
