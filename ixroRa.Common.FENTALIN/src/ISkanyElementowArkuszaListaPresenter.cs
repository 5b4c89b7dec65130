/*
 * Presenter contract that loads scans for a sheet's item codes under an inventory status and
 * raises the chosen scan as a string.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISkanyElementowArkuszaListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<string> OnWybranoSkanElementu;

    int IloscSkanowElementow { get; }

    void WczytajSkanyElementowArkusza(string statusInwent, KodyZakupu kodyElementowArkusza);
  }

}
