/*
 * Controls command "046" on the tab, which hands the selected warehouse elements to subscribers of
 * OnDodajElementyWMDoProtokolu. Run makes the command visible when the session has a dedicated
 * warehouse and disables it. After every list display, visibility and the enabled state are
 * recomputed from the session, a configuration check and the number of elements shown. The command
 * can also be run through DodajElementyWMDoProtokolu, and it rejects an empty selection.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
   #region ElemNaStanieWMZakladkaController

   public sealed class ElemNaStanieWMZakladkaController : ControllerBazowy, IElemNaStanieWMZakladkaController
   {
      #region Properties

      [ServiceDependency]
      public IKonfigSTService _ServiceKonfigST { get; set; }


      [PresenterDependency]
      public IElemNaStanieWMZakladkaPresenter _PresenterZakladka { get; set; }


      [ControllerDependency]
      public IElemNaStanieWMPrzegladController _ControllerPrzeglad { get; set; }

      #endregion


      #region Initializate / Run

      public override void Initialize()
      {
         // Subscribing here lets every list refresh, including the first one, update command
         // "046".
         this._ControllerPrzeglad.AfterWyswietlElementyNaStanieWM += ControllerPrzeglad_AfterWyswietlElementyNaStanieWM;
      }


      public override void Run()
      {
         base.Run();

         this._PresenterZakladka.Polecenie("046").Visible = this._Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != DBNull.Value;        // Jeżeli jesteśmy na dedykowanym WM warto udostępnić przycisk wystawienia protokołu ze stanu WM
         // Stays disabled until a display reports at least one element.
         this._PresenterZakladka.Polecenie("046").Enabled = false;

      }
      #endregion


      #region IElemNaStanieWMZakladkaController Members

      private event Action<ElementyNaStanieWM> _OnDodajElementyWMDoProtokolu;
      event Action<ElementyNaStanieWM> IElemNaStanieWMZakladkaController.OnDodajElementyWMDoProtokolu
      {
         add { _OnDodajElementyWMDoProtokolu += value; }
         remove { _OnDodajElementyWMDoProtokolu -= value; }
      }


      int IElemNaStanieWMZakladkaController.IloscWybranychElementowWM
      {
         // Counts the current selection, which is read anew through the review controller and the
         // list presenter on each call.
         get { return this._ControllerPrzeglad.WybraneElementyNaStanieWM.Count; }
      }


      void IElemNaStanieWMZakladkaController.DodajElementyWMDoProtokolu()
      {
         // A call from code goes through the same subscriber and empty-selection checks as the
         // button.
         PolecenieElemNaStanieWMZakladkaDodajDoProtokolu_OnWykonaj();
      }

      #endregion


      #region Zdarzenia modeli

      private void ControllerPrzeglad_AfterWyswietlElementyNaStanieWM(ElementyNaStanieWM e)
      {
                // The command is hidden only when the session has no dedicated warehouse and the
                // configuration allows only the holder to issue protocols. Otherwise it is visible
                // and is enabled by the count of displayed elements, not the count of selected
                // ones. For example, a dedicated warehouse with 3 elements shown gives a visible,
                // enabled command, and 0 elements shown gives a visible, disabled one.
                if (this._Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value && this._ServiceKonfigST.TylkoPosiadaczWystawiaProtokolyOperujaceNaWM())
                {
                    this._PresenterZakladka.Polecenie("046").Visible = false;
                    this._PresenterZakladka.Polecenie("046").Enabled = false;
                }
                else
                {
                    this._PresenterZakladka.Polecenie("046").Visible = true;
                    this._PresenterZakladka.Polecenie("046").Enabled = e.Count > 0;
                }
                
            }
      #endregion


      #region Polecenia

      [Command("046", typeof(IElemNaStanieWMZakladkaPresenter))]
      private void PolecenieElemNaStanieWMZakladkaDodajDoProtokolu_OnWykonaj()
      {
         // With no subscriber the command does nothing, and the empty-selection check is skipped.
         if (this._OnDodajElementyWMDoProtokolu != null)
         {
            var elementyNaStanieWM = this._ControllerPrzeglad.WybraneElementyNaStanieWM;
            if (elementyNaStanieWM.Count == 0)
            {
               // Raised as an informational dialog exception, so nothing is passed to subscribers.
               throw new Wyjatek("Nie wybrano elementu.", TypOknaDialogowego.Informacja);
            }

            this._OnDodajElementyWMDoProtokolu(elementyNaStanieWM);
         }
      }

      #endregion
   }

   #endregion
}
