/*
 * Presenter for the equipment list. It loads items through the injected database service using the
 * filter it is given and the view's sort parameters, saves that filter in the view state, shows
 * the items, and then raises an after-display event that callers can only subscribe to through the
 * interface. Re-sorting reloads with the saved filter, so WyswietlWyposazenie must run once before
 * a sort request. The view's events also open the protocols for a chosen item and ask an item
 * whether it may be picked.
 */
namespace ixroRa.Common.FENTALIN
{
    using ixroRa.Common.Framework;
    using System;

    /// <summary>
    /// FENTALIN WyposazenieListaPresenter presenter.
    /// </summary>
    public sealed class WyposazenieListaPresenter : PresenterBazowy<IWyposazenieListaView>, IWyposazenieListaPresenter
    {
        /// <summary>
        /// Gets or sets the ElementyWyposazeniaDB dependency.
        /// </summary>
        /// <value>The ElementyWyposazeniaDB dependency.</value>
        [ServiceDependency]
        public Models.IElementyWyposazeniaDB _ElementyWyposazeniaDB { get; set; }

        /// <summary>
        /// Initializes the presenter.
        /// </summary>
        public override void Initialize()
        {
            // Sorting support is optional on the view. Without it, no re-sort handler is attached
            // and loads pass null sort parameters.
            if (_Widok.ObslugaSortowania != null)
            {
                _Widok.ObslugaSortowania.OnSortuj += new Action(ObslugaSortowania_OnSortuj);
            }
            _Widok.OnWyswietlProtokolyWyposazenia += delegate(ElementWyposazenia elementWyposazenia)
            {
                if (elementWyposazenia != null)
                {
                    // Wyswietlenie protokolów dotyczących elementu wyposażenia
                    base.ViewManager.Load("ProtokolyElementu", elementWyposazenia.IdZakupu);
                }
            };

            _Widok.OnDostepnyWyborElementuWyposazenia += delegate(ElementWyposazenia elementWyposazenia) 
            {
                return elementWyposazenia.DostepnyWyborElementuWyposazenia();
            };
        }

        private event Action<ElementyWyposazenia> _AfterWyswietlWyposazenie;

        // W interfejsie IWyposazenieListaPresenter uwzględniono tylko metodę zapewniającą dodawanie observerów do _AfterWyswietlWyposazenie
        event Action<ElementyWyposazenia> IWyposazenieListaPresenter.AfterWyswietlWyposazenie
        {
            add{ _AfterWyswietlWyposazenie += value; }
            remove{ _AfterWyswietlWyposazenie -= value; }
        }

        ElementyWyposazenia IWyposazenieListaPresenter.WybraneElementyWyposazenia
        {
            get
            {
                return new ElementyWyposazenia(this._Widok.WybraneElementyWyposazenia);
            }
        }

        void IWyposazenieListaPresenter.WyswietlWyposazenie(WyposazenieFiltrEventArgs e)
        {
            ElementyWyposazenia elementyWyposazenia = 
                _ElementyWyposazeniaDB.WczytajElementyWyposazenia(e, this._Widok.ObslugaSortowania == null ? null : this._Widok.ObslugaSortowania.ParametrySortowania);

            // The filter is stored under the view's id so that ObslugaSortowania_OnSortuj can
            // reload with the same filter.
            _Widok.StanWidoku[_Widok.IdWidoku] = e;

            _Widok.WyswietlWyposazenie(elementyWyposazenia);

            if (_AfterWyswietlWyposazenie != null)
                _AfterWyswietlWyposazenie(elementyWyposazenia);
        }

        /// <summary>
        /// Re-runs the last load with the saved filter, while WyswietlWyposazenie reads the view's
        /// current sort parameters.
        /// </summary>
        private void ObslugaSortowania_OnSortuj() 
        {
            ((IWyposazenieListaPresenter)this).WyswietlWyposazenie((WyposazenieFiltrEventArgs)_Widok.StanWidoku[_Widok.IdWidoku]);
        }
    }
}
