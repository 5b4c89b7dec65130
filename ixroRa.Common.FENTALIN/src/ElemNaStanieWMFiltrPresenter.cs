/*
 * Reads the filter fields from its view and raises OnWyswietlElementyNaStanieWM when command "045"
 * runs. Filtr writes the trimmed protocol number back to the view, so the screen also shows the
 * trimmed text. The warehouse and organization ids in the returned args stay null for the
 * controller to fill in.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
   #region ElemNaStanieWMFiltrPresenter

   public sealed class ElemNaStanieWMFiltrPresenter : PresenterBazowy<IElemNaStanieWMFiltrView>, IElemNaStanieWMFiltrPresenter
   {
      #region Metody

      public override void Initialize() { }

      #endregion
      #region IElemNaStanieWMFiltrPresenter Members

      public event Action<ElemNaStanieWMFiltrEventArgs> OnWyswietlElementyNaStanieWM;


      public ElemNaStanieWMFiltrEventArgs Filtr()
      {
         this._Widok.NumerProtokolu = this._Widok.NumerProtokolu.Trim();

         return new ElemNaStanieWMFiltrEventArgs(this._Widok.NumerProtokolu, this._Widok.TylkoElementyDoPrzekazania);
      }

      #endregion

      #region Polecenia

      [Command("045")]
      private void ElemNaStanieWMFiltrWyswietl()
      {
         var e = this.Filtr();

         // These args reach the filter controller, which adds the warehouse and organization ids
         // before passing them on.
         this.OnWyswietlElementyNaStanieWM?.Invoke(e);
      }

      #endregion
   }

   #endregion
}
