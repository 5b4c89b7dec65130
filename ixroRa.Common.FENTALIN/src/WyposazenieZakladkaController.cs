namespace ixroRa.Common.FENTALIN
{
    using System;
    using ixroRa.Common.Framework;


    /// <summary>
    /// FENTALIN WyposazenieZakladkaController controller.
    /// </summary>
    public sealed class WyposazenieZakladkaController : ControllerBazowy, IWyposazenieZakladkaController
    {
        /// <summary>
        /// Gets or sets the WyposazenieZakladka presenter.
        /// </summary>
        /// <value>The WyposazenieZakladka presenter.</value>
        [PresenterDependency]
        public IWyposazenieZakladkaPresenter _PresenterWyposazenieZakladka { get; set; }

        /// <summary>
        /// Gets or sets the WyposazeniePrzeglad controller.
        /// </summary>
        /// <value>The WyposazeniePrzeglad controller.</value>
        [ControllerDependency]
        public IWyposazeniePrzegladController _ControllerWyposazeniePrzeglad { get; set; }

        /// <summary>
        /// Initializes the controller.
        /// </summary>
        public override void Initialize()
        {
            _ControllerWyposazeniePrzeglad.AfterWyswietlWyposazenie += new Action<ElementyWyposazenia>(ControllerWyposazeniePrzeglad_AfterWyswietlWyposazenie);
        }

        /// <summary>
        /// Runs the controller.
        /// </summary>
        public override void Run()
        {
            // Base Run must run first; only after it is command "047" reachable through the
            // presenter.
            base.Run();

            // W kontrolce mozna wykonac tylko to polecenie, ktore umieszczone jest w presenterze - 
            // zeby wykonac kolejne polecenia, nalezy uzyc wypisanego zdarzenia danej kontrolki.
            _PresenterWyposazenieZakladka.Polecenie("047").Enabled = false;
        }

        private event Action<ElementyWyposazenia> _OnDodajWyposazenieDoProtokolu;

        // W interfejsie IWyposazenieZakladkaController uwzględniono tylko metodę zapewniającą dodawanie observerów do _OnDodajWyposazenieDoProtokolu
        event Action<ElementyWyposazenia> IWyposazenieZakladkaController.OnDodajWyposazenieDoProtokolu
        {
            add{ _OnDodajWyposazenieDoProtokolu += value; }
            remove{ _OnDodajWyposazenieDoProtokolu -= value; }
        }

        /// <summary>
        /// Each read goes through to the list view's selection, so the count reflects the selection
        /// at the moment of the call.
        /// </summary>
        int IWyposazenieZakladkaController.IloscWybranychElementowWyposazenia
        {
            get
            {
                return _ControllerWyposazeniePrzeglad.WybraneElementyWyposazenia.Count;
            }
        }

        void IWyposazenieZakladkaController.DodajWyposazenieDoProtokolu()
        {
            PolecenieWyposazenieZakladkaDodajDoProtokolu_OnWykonaj();
        }
        
        /// <summary>
        /// Wykonanie funkcjonality polecenia "047" - Dodaj do protokołu
        /// </summary>
        [Command("047", typeof(IWyposazenieZakladkaPresenter))]
        private void PolecenieWyposazenieZakladkaDodajDoProtokolu_OnWykonaj()
        {
            // Without a subscriber the command does nothing at all, not even the empty-selection
            // check.
            if (_OnDodajWyposazenieDoProtokolu != null)
            {
                ElementyWyposazenia elementyWyposazenia = _ControllerWyposazeniePrzeglad.WybraneElementyWyposazenia;

                // An empty selection is reported to the user as an informational dialog rather
                // than handing an empty list onward.
                if (elementyWyposazenia.Count == 0)
                {
                    throw new Wyjatek("Nie wybrano elementów wyposażenia.", TypOknaDialogowego.Informacja);
                }
                
                _OnDodajWyposazenieDoProtokolu(elementyWyposazenia);
            }
        }

        private void ControllerWyposazeniePrzeglad_AfterWyswietlWyposazenie(ElementyWyposazenia elementyWyposazenia) 
        {
            // Enabled follows the item count of the latest load, so an empty result disables
            // adding again.
            _PresenterWyposazenieZakladka.Polecenie("047").Enabled = (elementyWyposazenia.Count > 0);
        }
    }
}
