/*
 * Builds the filter for the list of elements held on a virtual warehouse and announces it to
 * whoever displays that list. The event args take the protocol number and the "only elements to
 * pass on" flag from the filter presenter. The controller then fills in the warehouse id from the
 * warehouse lookup and the organization id from the organization lookup. Three triggers lead into
 * WyswietlStanWirtualnegoMagazynu: the filter presenter's display command, choosing a warehouse,
 * and choosing an organization. Each one ends by raising OnWyswietlElementyNaStanieWM with the
 * completed args.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
   #region ElemNaStanieWMFiltrEventArgs

   [Serializable]
   public class ElemNaStanieWMFiltrEventArgs : EventArgs
   {
      #region Constructor

      /// <summary>
      /// Sets only the two values read from the filter view; the warehouse and organization ids
      /// stay null until the controller assigns them.
      /// </summary>
      public ElemNaStanieWMFiltrEventArgs(string numerProtokolu, bool tylkoElementyDoPrzekazania)
      {
         this.NumerProtokolu = numerProtokolu;
         this.TylkoElementyDoPrzekazania = tylkoElementyDoPrzekazania;
      }

      #endregion


      #region Properties

      internal string NumerProtokolu { get; }


      internal bool TylkoElementyDoPrzekazania { get; }


      /// <summary>
      /// Null means no warehouse is chosen, and the list presenter then shows an empty list. The
      /// controller never stores Guid.Empty here.
      /// </summary>
      internal Guid? IdWirtualnegoMagazynu { get; set; }


      internal Guid? IdOrganizacji { get; set; }

      #endregion
   }

   #endregion


   #region ElemNaStanieWMFiltrController

   public sealed class ElemNaStanieWMFiltrController : ControllerBazowy, IElemNaStanieWMFiltrController
   {
      #region Properties

      [PresenterDependency]
      public IElemNaStanieWMFiltrPresenter _PresenterElemNaStanieWMFiltr { get; set; }


      [PresenterDependency]
      public IWirtualneMagazynyLookupPresenter _PresenterWirtualneMagazynyLookup { get; set; }


      [ControllerDependency]
      public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

      #endregion


      #region Init

      public override void Initialize()
      {
         // The presenter's event already carries the args, so it binds to the overload taking args
         // and the filter is not read from the view a second time.
         this._PresenterElemNaStanieWMFiltr.OnWyswietlElementyNaStanieWM += this.WyswietlStanWirtualnegoMagazynu;

         this._PresenterWirtualneMagazynyLookup.TrybPracy = EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladStanuWM;

         this._PresenterWirtualneMagazynyLookup.OnWybranoWirtualnyMagazyn += this.OnWybranoWirtualnyMagazyn;

         // The organization id passed by the lookup is ignored. The filter is re-read from the
         // presenter, and the organization id comes from the lookup controller's IdOrganizacji.
         this._ControllerOrganizacjeLookup.OnWybranoOrganizacje += (Guid? idOrganizacji) => { WyswietlStanWirtualnegoMagazynu(); };
      }

      #endregion


      #region IElemNaStanieWMFiltrController Members

      private event Action<ElemNaStanieWMFiltrEventArgs> _OnWyswietlElementyNaStanieWM;
      event Action<ElemNaStanieWMFiltrEventArgs> IElemNaStanieWMFiltrController.OnWyswietlElementyNaStanieWM
      {
         add { _OnWyswietlElementyNaStanieWM += value; }
         remove { _OnWyswietlElementyNaStanieWM -= value; }
      }

      #endregion


      #region Event Handlers

      private void OnWybranoWirtualnyMagazyn()
      {
         // The display command "045" is enabled only when a warehouse id is set and is not
         // Guid.Empty.
         this._PresenterElemNaStanieWMFiltr.Polecenie("045").Enabled = this._PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu != null && this._PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu != Guid.Empty;

         // The refresh runs even when no warehouse is chosen, so clearing the choice also clears
         // the list.
         WyswietlStanWirtualnegoMagazynu();
      }


      private void WyswietlStanWirtualnegoMagazynu()
      {
         var filtr = this._PresenterElemNaStanieWMFiltr.Filtr();

         WyswietlStanWirtualnegoMagazynu(filtr);
      }

      private void WyswietlStanWirtualnegoMagazynu(ElemNaStanieWMFiltrEventArgs filtr)
      {
         var idWirtualnegoMagazynu = this._PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu;
         // Guid.Empty is turned into null, so an empty choice in the lookup counts as no warehouse
         // downstream.
         if (idWirtualnegoMagazynu != null && idWirtualnegoMagazynu == Guid.Empty)
         {
            idWirtualnegoMagazynu = null;
         }

         filtr.IdWirtualnegoMagazynu = idWirtualnegoMagazynu;
         filtr.IdOrganizacji = this._ControllerOrganizacjeLookup.IdOrganizacji;

         // With no subscriber nothing is displayed and no error is raised.
         this._OnWyswietlElementyNaStanieWM?.Invoke(filtr);
      }

      #endregion
   }

   #endregion
}
