/*
 * Presenter contract exposing the IdZakupu Guid that the list presenter takes.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyElementuPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    Guid IdZakupu { get; }
  }
}
