/*
 * Presenter contract listing the protocols of one item, keyed by idZakupu.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyElementuListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    void WyswietlProtokolyElementu(Guid idZakupu);
  }
}
