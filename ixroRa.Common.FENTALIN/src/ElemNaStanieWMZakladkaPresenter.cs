/*
 * Tab presenter with no setup of its own; the tab controller shows, enables and handles its
 * command "046".
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
   #region ElemNaStanieWMZakladkaPresenter

   public sealed class ElemNaStanieWMZakladkaPresenter : PresenterBazowy<IElemNaStanieWMZakladkaView>, IElemNaStanieWMZakladkaPresenter
   {
      #region Metody

      public override void Initialize() { }

      #endregion
   }

   #endregion
}
